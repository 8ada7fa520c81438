/*
 * Tests the proxy against the SchedulerService stub, which each test instance starts on its own
 * free loopback port in the constructor. The stub returns one error per empty field and gives that
 * count as the result, and the expected values below rely on this. CallAsync turns the completion
 * event into an awaitable Task that carries the event arguments.
 */
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;
using Scheduler.Nucleus_WorkBreakdownStructure;
using Xunit;

public class NWorkBreakdownStructureTests {
    private readonly NWorkBreakdownStructure proxy = new NWorkBreakdownStructure();

    public NWorkBreakdownStructureTests() {
        proxy.Url = FreeUrl();
        SchedulerService.Program.Start(proxy.Url);
    }

    /// <summary>
    /// Binding to port 0 lets the OS choose an unused port. Stopping the socket frees that port for
    /// the stub, or leaves it unbound so nothing listens there in CallsFailWhenNothingListens.
    /// </summary>
    private static string FreeUrl() {
        TcpListener socket = new TcpListener(IPAddress.Loopback, 0);
        socket.Start();
        string url = "http://127.0.0.1:" + ((IPEndPoint)socket.LocalEndpoint).Port + "/";
        socket.Stop();
        return url;
    }

    private Task<InheritRulesettotaskCompletedEventArgs> CallAsync(string ruleSetPath) {
        var completed = new TaskCompletionSource<InheritRulesettotaskCompletedEventArgs>();
        proxy.InheritRulesettotaskCompleted += (sender, e) => completed.SetResult(e);
        proxy.InheritRulesettotaskAsync("token", ruleSetPath, "rules", "state");
        return completed.Task;
    }

    [Fact]
    public void SynchronousCallReturnsResultTokenAndErrors() {
        string token = "token";
        Assert.Equal(0, proxy.InheritRulesettotask(ref token, "a/b", "rules", out _, out _));
        Assert.Equal("token", token);
        // An empty rulesetName makes the stub record one error, so the result is 1, and the same
        // message appears in both rsError and the DataSet.
        Assert.Equal(1, proxy.InheritRulesettotask(ref token, "a/b", "", out var errors, out var messages));
        Assert.Equal(new[] { "rulesetName is empty" }, messages);
        Assert.Equal("rulesetName is empty", errors.Tables[0].Rows[0][0]);
    }

    [Fact]
    public async Task AsyncCallCompletesWithResultsAndUserState() {
        var e = await CallAsync("");
        Assert.Equal(1, e.Result);
        Assert.Equal("token", e.sToken);
        Assert.Equal(new[] { "ruleSetPath is empty" }, e.rsError);
        Assert.Equal("ruleSetPath is empty", e.roDsErrors.Tables[0].Rows[0][0]);
        Assert.Equal("state", e.UserState);
    }

    [Fact]
    public async Task CallsFailWhenNothingListens() {
        proxy.Url = FreeUrl();
        string token = "token";
        Assert.Throws<WebException>(() => proxy.InheritRulesettotask(ref token, "a/b", "rules", out _, out _));
        var e = await CallAsync("a/b");
        Assert.IsType<WebException>(e.Error);
        // Reading Result after a failed call rethrows the error wrapped in a
        // TargetInvocationException, while the original WebException is in Error.
        Assert.Throws<TargetInvocationException>(() => e.Result);
    }
}
