using System.IO;
using System.Text.RegularExpressions;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.PlugIns;
using Xunit;

namespace Tests.HostProgram
{
    /// <summary>The tiny plug-in the host loads from this test assembly.</summary>
    public class TestHostPlugIn : PlugIn
    {
    }

    public class AddTestPointCommand : Command
    {
        public override string EnglishName => "AddTestPoint";

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            var rc = RhinoGet.GetPoint("Location", false, out Point3d point);
            if (rc != Result.Success)
                return rc;
            doc.Objects.AddPoint(point);
            return Result.Success;
        }
    }

    public class DeleteTestObjectsCommand : Command
    {
        public override string EnglishName => "DeleteTestObjects";

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            var rc = RhinoGet.GetMultipleObjects("Objects to delete", false, ObjectType.Point, out ObjRef[] refs);
            if (rc != Result.Success)
                return rc;
            foreach (var r in refs)
                doc.Objects.Delete(r, true);
            return Result.Success;
        }
    }

    public class HostTests
    {
        static string Run(string commands)
        {
            var output = new StringWriter();
            int code = RhinoHost.Host.Run(new[] { typeof(TestHostPlugIn).Assembly.Location }, new StringReader(commands), output);
            Assert.Equal(0, code);
            return output.ToString();
        }

        [Fact]
        public void TypedCommand_AnswersItsPromptFromInput_AndTheAddedObjectIsPrinted()
        {
            var output = Run("AddTestPoint\n1,2,3\n");

            Assert.Matches(@"Added Point [0-9a-f-]{36} box 1,2,3 - 1,2,3", output);
            Assert.Contains("AddTestPoint: Success", output);
        }

        [Fact]
        public void EmptyAnswerCancels_UnknownCommandIsReported_AndPickedObjectsAreRemoved()
        {
            var output = Run("AddTestPoint\n\nNoSuchCommand\nAddTestPoint\n4,5,6\nDeleteTestObjects\nall\n");

            Assert.Contains("AddTestPoint: Cancel", output);
            Assert.Contains("Unknown command: NoSuchCommand", output);
            Assert.Single(Regex.Matches(output, "Added Point"));
            Assert.Matches(@"Removed Point [0-9a-f-]{36} box 4,5,6 - 4,5,6", output);
            Assert.Contains("DeleteTestObjects: Success", output);
        }
    }
}
