/*
 * Checks that DebugLogger.Log appends each message, followed by a blank line, to a freshly deleted
 * debugLog.txt in Application.dataPath.
 */
using System.IO;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class DebugLogTest
    {
        [Fact]
        public void M18_Log_appends_a_line_to_the_debug_log_in_the_data_folder()
        {
            new Scene();
            var path = Application.dataPath + "/debugLog.txt";
            File.Delete(path);
            DebugLogger.Log("first");
            DebugLogger.Log("second");
            Assert.Equal("first\n\nsecond\n\n", File.ReadAllText(path).Replace("\r", ""));
        }
    }
}
