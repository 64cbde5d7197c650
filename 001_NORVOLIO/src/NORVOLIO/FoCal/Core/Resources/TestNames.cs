// The test names the tests are created with, read from their resources as TestMsgStrings reads its texts.
namespace NORVOLIO.FoCal.Core.Resources {
    internal class TestNames {

        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    resourceMan = new global::System.Resources.ResourceManager("NORVOLIO.FoCal.Core.Resources.TestNames", typeof(TestNames).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string CalCheck {
            get {
                return ResourceManager.GetString("CalCheck");
            }
        }
    }
}
