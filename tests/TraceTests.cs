namespace Tests {
    using System.Threading;
    using Fake.Core.Internal;
    using Xunit;

    public class TraceTests {
        [Fact]
        public void SwitchesAndCounterAreOneSetForTheProcess() {
            var thread = new Thread(() => {
                Trace.enabledFlag = true;
                Interlocked.Increment(ref Trace.initState);
            });
            thread.Start();
            thread.Join();
            Assert.True(Trace.enabledFlag);
            Assert.Equal(1, Trace.initState);
        }
    }
}
