using System;
using System.Collections.Generic;
using NUnit.Framework.Api;
using NUnit.Framework.Interfaces;
using NUnit.Framework.Internal;

namespace imged.Tests
{
    // Runs the tests of this assembly on the main thread, where the forms live, and returns the number of failures.
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            // An exception in a handler fails the test instead of opening a dialog that waits.
            System.Windows.Forms.Application.SetUnhandledExceptionMode(System.Windows.Forms.UnhandledExceptionMode.ThrowException);
            NUnitTestAssemblyRunner runner = new NUnitTestAssemblyRunner(new DefaultTestAssemblyBuilder());
            runner.Load(typeof(Program).Assembly, new Dictionary<string, object> { { "NumberOfTestWorkers", 0 } });
            ITestResult result = runner.Run(TestListener.NULL, TestFilter.Empty);
            Report(result);
            Console.WriteLine(result.PassCount + " passed, " + result.FailCount + " failed");
            return result.PassCount > 0 ? result.FailCount : 1;
        }

        static void Report(ITestResult result)
        {
            if (!result.HasChildren && result.ResultState.Status != TestStatus.Passed)
                Console.WriteLine(result.FullName + ": " + result.Message + "\n" + result.StackTrace);
            foreach (ITestResult child in result.Children)
                Report(child);
        }
    }
}
