// Calls both jobs of the proxy: example URL TOKEN RULESETPATH RULESETNAME
using System;
using System.Data;
using System.Threading;
using Scheduler.Nucleus_WorkBreakdownStructure;

public static class Example {
    public static void Main(string[] args) {
        NWorkBreakdownStructure proxy = new NWorkBreakdownStructure();
        proxy.Url = args[0];
        string token = args[1];
        // token is passed by ref, so afterwards it holds the sToken the service sent back; errors
        // and messages arrive as out parameters.
        int result = proxy.InheritRulesettotask(ref token, args[2], args[3], out DataSet errors, out string[] messages);
        Print("sync", result, token, errors, messages);
        ManualResetEvent done = new ManualResetEvent(false);
        // The handler is attached before the call starts, and done.Set releases Main, which would
        // otherwise return before the reply arrives.
        proxy.InheritRulesettotaskCompleted += (sender, e) => {
            Print("async, userState " + e.UserState, e.Result, e.sToken, e.roDsErrors, e.rsError);
            done.Set();
        };
        // This call starts again from args[1] rather than the returned token, and "example" comes
        // back as e.UserState.
        proxy.InheritRulesettotaskAsync(args[1], args[2], args[3], "example");
        done.WaitOne();
    }

    private static void Print(string call, int result, string token, DataSet errors, string[] messages) {
        Console.WriteLine(call + ": result " + result + ", token " + token + ", rsError: " + string.Join("; ", messages));
        // Only the first table is read, and each row prints its first column.
        foreach (DataRow row in errors.Tables[0].Rows) {
            Console.WriteLine("  roDsErrors: " + row[0]);
        }
    }
}
