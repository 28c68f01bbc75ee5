/*
 * Checks that Trace's enabled flag and init counter are shared by every thread, and that openTags
 * keeps a separate stack of open sections for each thread.
 */
namespace Fake.Core.Internal {
    using System;
    using System.Diagnostics;
    using System.Threading;
    using Microsoft.FSharp.Collections;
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
            // Passes only if nothing else in the process has already incremented initState.
            Assert.Equal(1, Trace.initState);
        }

        [Fact]
        public void EachThreadHasItsOwnStackOfOpenSections() {
            var section = Tuple.Create(Stopwatch.StartNew(), new KnownTags());
            Trace.openTags.Value = FSharpList<Tuple<Stopwatch, KnownTags>>.Cons(section, Trace.openTags.Value);
            var otherIsEmpty = false;
            // A fresh thread is expected to see an empty stack, not this thread's pushed section.
            var thread = new Thread(() => otherIsEmpty = Trace.openTags.Value.IsEmpty);
            thread.Start();
            thread.Join();
            // Sections are compared by reference, so the exact tuple must come back.
            Assert.Same(section, Trace.openTags.Value.Head);
            Assert.True(otherIsEmpty);
        }
    }
}
