/*
 * Checks that MainTest.main prints its greeting, records its arguments and a start time, and runs
 * a function queued by delayedInit on a later call.
 */
using com.solrelor;
using Xunit;

[Collection("console")]
public class AppTests
{
    /// <summary>
    /// Prints a line, so its run shows up in the captured output.
    /// </summary>
    private sealed class Marker : scala.runtime.AbstractFunction0
    {
        public override object apply()
        {
            System.Console.WriteLine("later");
            return scala.runtime.BoxedUnit.UNIT;
        }
    }

    [Fact]
    public void MainRunsQueuedGreetingAndStoresArgs()
    {
        Assert.Equal("WOOT!!\n", ConsoleCapture.Run(() => MainTest.main(new[] { "one", "two" })));
        long start = MainTest.executionStart();
        Assert.InRange(start, System.DateTime.Now.AddMinutes(-5).Ticks, System.DateTime.Now.Ticks);
        Assert.Equal(new[] { "one", "two" }, MainTest.args());
        MainTest.delayedInit(new Marker());
        // The queued Marker prints after the greeting on the next main call.
        Assert.Equal("WOOT!!\nlater\n", ConsoleCapture.Run(() => MainTest.main(new string[0])));
        Assert.Empty(MainTest.args());
        // executionStart keeps its first value across later main calls.
        Assert.Equal(start, MainTest.executionStart());
    }
}
