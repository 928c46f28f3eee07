/*
 * Holds two strings given to the constructor, which the First and Second properties can read or
 * replace; nothing is checked, so either may be null.
 */
namespace ClayTools
{
    public class StringPair
    {
        private string first;
        private string second;

        public StringPair(string first, string second)
        {
            this.first = first;
            this.second = second;
        }

        public string First
        {
            get
            {
                return this.first;
            }
            set
            {
                this.first = value;
            }
        }

        public string Second
        {
            get
            {
                return this.second;
            }
            set
            {
                this.second = value;
            }
        }
    }
}
