using Assets.Plugins.Common;
using AutoTest;

namespace Assets.Scripts.Logic.Update
{
    /// <summary>
    /// The update flow's side of an automated test run (a test case set up by FileTool): the server and
    /// the guide are switched at boot, so here the run is only marked in the log where the update starts.
    /// </summary>
    public static class UpdateAutoTesting
    {
        public static void StartCheat()
        {
            string[] testCase = FileTool.GetTestUnitCase();
            if (testCase != null)
            {
                Log.LogD("UpdateAutoTesting - StartCheat(): test case {0}", string.Join(",", testCase));
            }
        }
    }
}
