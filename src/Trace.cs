/*
 * Holds shared trace state: a per-thread list pairing a stopwatch with a tag, plus two flags and
 * an integer state, all static fields with no logic of their own.
 */
namespace Fake.Core.Internal {
    using System;
    using System.Collections.Concurrent;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq.Expressions;
    using System.Threading;
    using Fake.Core;
    using Microsoft.FSharp.Collections;
    using Microsoft.FSharp.Control;
    using Microsoft.FSharp.Core;
    using Microsoft.FSharp.Core.CompilerServices;
    using Microsoft.FSharp.Data.UnitSystems.SI.UnitNames;
    using Microsoft.FSharp.Reflection;

    internal static class Trace {
        /// <summary>
        /// The factory runs once per thread on first access, so each thread starts from an empty
        /// list and never sees another thread's entries.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly ThreadLocal<FSharpList<Tuple<Stopwatch, KnownTags>>> openTags = new(() => FSharpList<Tuple<Stopwatch, KnownTags>>.Empty);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static bool enabledFlag;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static bool activeFlag;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static int initState;
    }
}
