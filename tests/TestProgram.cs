/*
 * Entry point of the test executable: when the restart-mark variable holds a path, it writes
 * "started" to that file and exits with 0, so tests can confirm the program relaunched itself;
 * otherwise it runs xUnit in-process with the given arguments and returns its exit code.
 */
using System;
using System.IO;
using Xunit;
using Xunit.Runner.InProc.SystemConsole;

// 画面とファイル、設定、試用期間の記録をテストどうしで共有するので順に実行する
[assembly: CollectionBehavior(CollectionBehavior.CollectionPerAssembly)]

namespace CSSGridIE.Tests
{
    static class TestProgram
    {
        /// <summary>
        /// 再起動（btnReStart、btnSetClose）はプログラム自身の実行ファイル、テスト中はこの exe を起動する。
        /// そのときは起動されたことを記録するだけで終わる。
        /// </summary>
        public const string RestartMark = "CSSGRIDIE_TEST_RESTART_MARK";

        static int Main(string[] args)
        {
            string mark = Environment.GetEnvironmentVariable(RestartMark);
            if (mark != null)
            {
                File.WriteAllText(mark, "started");
                return 0;
            }
            return ConsoleRunner.Run(args).GetAwaiter().GetResult();
        }
    }
}
