/*
 * Installs exception, string and wide-string helper objects into the base class's shared static
 * fields the first time this class is used.
 */
namespace Syrevex.Print.V2 {
class csharpprintFIXED : csharpprintv2PINVOKE
{
	static csharpprintFIXED()
	{
		csharpprintv2PINVOKE.swigExceptionHelper = new csharpprintv2PINVOKE.SWIGExceptionHelper();
		csharpprintv2PINVOKE.swigStringHelper = new csharpprintv2PINVOKE.SWIGStringHelper();
		csharpprintv2PINVOKE.swigWStringHelper = new csharpprintv2PINVOKE.SWIGWStringHelper();
	}
    /// <summary>
    /// The body is empty, but a call still runs the static constructor first if it hasn't run yet.
    /// </summary>
    public static void Init(){}
}

}
