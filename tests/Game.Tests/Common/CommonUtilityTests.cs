/*
 * Exercises the shared utility types one small case at a time. It covers singleton lifetime and
 * cleanup through SingletonManager, tree walks, state machine transitions, weighted picks, string
 * splitting, the dated log file, fixed-point values and fractions, the auto-detecting pool and the
 * weak reference. The static counters Counter.Releases and Pooled.Created are read as exact
 * totals, so each test expects to be the only code that bumps them. The pool and weak-reference
 * tests create their objects inside NoInlining helpers, so once the helper returns only the pool
 * or weak reference can still reach the object, and GC.Collect can reclaim it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using Assets.Plugins.Common;
using UnityEngine;
using Xunit;

namespace Game.Tests.Common
{
    public class CommonUtilityTests
    {
        /// <summary>
        /// Refuse makes Initialize report failure. Releases counts Uninitialize calls and is never
        /// reset.
        /// </summary>
        private class Counter : Singleton<Counter>
        {
            public static bool Refuse;
            public static int Releases;
            public override bool Initialize() { return !Refuse; }
            public override void Uninitialize() { Releases++; }
        }

        /// <summary>
        /// A minimal MonoSingleton whose component the test expects to live on the manager's shared
        /// game object.
        /// </summary>
        private class MonoCounter : MonoSingleton<MonoCounter>
        {
            public override bool Initialize() { return true; }
            public override void Uninitialize() { }
        }

        [Fact]
        public void SingletonsAreCreatedOnceAndReleasedByTheManager()
        {
            Counter.Refuse = true;
            // A refused Initialize leaves GetInstance returning null and keeps nothing, since the
            // next call after Refuse is cleared builds an instance.
            Assert.Null(Counter.GetInstance());
            Counter.Refuse = false;
            Counter first = Counter.GetInstance();
            Assert.Equal(2, first.SingletonState);
            Assert.Same(first, Counter.GetInstance());
            // DestroyInstance runs Uninitialize once and drops the instance, so IsValidate turns
            // false and the next GetInstance builds a different object.
            Counter.DestroyInstance();
            Assert.Equal(1, Counter.Releases);
            Assert.False(Counter.IsValidate());
            Assert.NotSame(first, Counter.GetInstance());

            MonoCounter mono = MonoCounter.GetInstance();
            // MonoSingleton components are added to SingletonManager.MonoSingletonGo rather than
            // to a game object of their own.
            Assert.Same(SingletonManager.MonoSingletonGo, mono.gameObject);
            // Clear releases every live singleton: the Counter rebuilt by the last GetInstance
            // raises Releases to 2, and the MonoCounter stops validating.
            SingletonManager.Clear();
            Assert.Equal(2, Counter.Releases);
            Assert.False(MonoCounter.IsValidate());
            // The component only compares equal to null after a frame has run, and Unity's ==
            // treats a destroyed object as null.
            PlayerLoop.RunFrame();
            Assert.True(mono == null);
        }

        [Fact]
        public void TreeWalksPreorderAndPostorderAndReusesDeletedNodes()
        {
            CMTree<string> tree = new CMTree<string>();
            CMTree<string>.Node a = tree.Add("A");
            tree.Add("A2", a);
            // a[0] is A2 at this point, so Insert places A1 before that sibling and the preorder
            // reads A, A1, A2, B.
            tree.Insert("A1", a[0]);
            tree.Add("B");

            List<string> pre = new List<string>();
            CMTree<string>.PreorderEnumerator preorder = tree.GetPreorderEnumerator();
            while (preorder.MoveNext()) pre.Add(preorder.CurrentNode.Value);
            Assert.Equal(new[] { "A", "A1", "A2", "B" }, pre);

            List<string> post = new List<string>();
            CMTree<string>.PostorderEnumerator postorder = tree.GetPostorderEnumerator();
            while (postorder.MoveNext()) post.Add(postorder.CurrentNode.Value);
            Assert.Equal(new[] { "A1", "A2", "A", "B" }, post);

            // Deleting A takes its child A1 with it and leaves B as the first node. Insert next to
            // DummyRoot is refused with null.
            tree.Delete(a);
            Assert.Null(tree.Find("A1"));
            Assert.Equal("B", tree.FirstNode.Value);
            Assert.Null(tree.Insert("X", tree.DummyRoot));
        }

        [Fact]
        public void StateMachineChangesOnKnownMessagesOnly()
        {
            FiniteStateMachine<string, int> fsm = new FiniteStateMachine<string, int>("Idle");
            string seenState = null;
            // The callback sees CurrentState as "Run" with data "go", so it runs after the state
            // has already switched.
            fsm.Add("Idle", 1, data => seenState = fsm.CurrentState + ":" + data, "Run");
            fsm.Add("Run", 2, null, "Idle");

            // No transition is keyed by message 2 in Idle, so Do returns false and the state
            // stays.
            Assert.False(fsm.Do(2));
            Assert.Equal("Idle", fsm.CurrentState);
            Assert.True(fsm.Do(1, "go"));
            Assert.Equal("Run:go", seenState);
            // A transition with a null callback still switches state and returns true.
            Assert.True(fsm.Do(2));
            Assert.Equal("Idle", fsm.CurrentState);
        }

        [Fact]
        public void WeightRandomPicksOnlyPositiveWeightsAndLowersThePicked()
        {
            WeightRandom<string> random = new WeightRandom<string>();
            Assert.Null(random.GetRandomNode());
            // AddNode returns the same WeightRandom for chaining. The zero-weight node is not
            // counted, so only "only" can be picked.
            random.AddNode(0, "never").AddNode(5, "only");
            Assert.Equal(1, random.GetNodeCount());

            int index;
            // The second argument is added to the picked node's weight: 5 + (-5) = 0. Index 0 is
            // reported even though "only" was the second node added.
            Assert.Equal("only", random.GetRandomNode(out index, -5));
            Assert.Equal(0, index);
            // Its weight fell to 0, so nothing is left to pick.
            Assert.Null(random.GetRandomNode(out index));
            // When nothing is picked, the out index is -1.
            Assert.Equal(-1, index);
        }

        [Fact]
        public void StringOperatorSplitsAndConvertsUtf8()
        {
            // A quoted run stays whole without its quotes, and the double space produces no empty
            // entry.
            Assert.Equal(new List<string> { "a", "b c", "d" }, StringOperator.StringSplit("a \"b c\"  d", new[] { ' ' }));
            Assert.Null(StringOperator.StringSplit("", new[] { ' ' }));
            CMList<string> parts = new CMList<string>(2, 0);
            // The char overload fills the given list and drops the empty pieces between and after
            // commas: "x,,y," yields x and y.
            StringOperator.StringSplit("x,,y,", ',', parts);
            Assert.Equal(new[] { "x", "y" }, parts.ToArray());

            byte[] buffer = new byte[16];
            // The é takes two bytes, so the six-byte text fits the 16-byte buffer passed by ref.
            StringOperator.StringToUTF8Bytes("héllo", ref buffer);
            Assert.Equal("héllo", buffer.ToUtf8String());
        }

        [Fact]
        public void ThreadLogWritesStampedLinesToTheDatedFile()
        {
            ThreadLog log = new ThreadLog();
            log.Initialize("UnitTest");
            log.Log("value {0}", 42);
            // The file is read only after Uninitialize, so the test relies on the line having been
            // written by then.
            log.Uninitialize();

            // The log path is persistentDataPath/Log/<name>/<local date as yyyyMMdd>.Log.
            string file = Path.Combine(Application.persistentDataPath, "Log", "UnitTest", DateTime.Now.ToString("yyyyMMdd") + ".Log");
            string line = File.ReadAllLines(file)[0];
            // The bracketed stamp has four two-digit fields and a two- or three-digit last field.
            // The formatted message follows with no separator.
            Assert.Matches(@"^\[\d\d:\d\d:\d\d:\d\d:\d{2,3}\]value 42$", line);
        }

        [Fact]
        public void FixedPointValuesKeepTheirScale()
        {
            // A float converts with a scale of 1000 (1.5 gives 1500), but an int converts unscaled
            // (2 stays 2).
            Assert.Equal(1500, ((VInt)1.5f).i_);
            Assert.Equal(2, ((VInt)2).i_);
            // 1500 + 1000 = 2500 raw units, and 1500 - 750 = 750.
            Assert.Equal(new VInt(2500), (VInt)1.5f + (VInt)1f);
            Assert.Equal(750, ((VInt)1.5f - (VInt)0.75f).i_);

            VFactor half = new VFactor { nom = 1, den = 2 };
            VFactor twoQuarters = new VFactor { nom = 2, den = 4 };
            // Equality compares the ratios, not the fields: 1/2 equals 2/4, and 1/3 orders below
            // 1/2.
            Assert.True(half == twoQuarters);
            Assert.True(new VFactor { nom = 1, den = 3 } < half);
            Assert.True(new VFactor { nom = -1, den = 2 }.IsNegative);
            Assert.False(VFactor.zero.IsPositive);
        }

        /// <summary>
        /// Created counts PoolCreate calls across all copies. Uses counts PoolConstructor calls on
        /// one copy.
        /// </summary>
        private struct Pooled : IAutoDetectPoolObject
        {
            public static int Created;
            public object AutoDetectRef { get; set; }
            public int Uses;
            public void PoolConstructor() { Uses++; }
            public void PoolCreate(object param1 = null, object param2 = null) { Created++; }
            public void PoolDestroy() { }
            public void PoolDestructor() { }
        }

        [Fact]
        public void AutoDetectPoolLendsAndTakesBack()
        {
            AutoDetectObjectPool<Pooled> pool = new AutoDetectObjectPool<Pooled>();
            // Initialize(2) builds both objects up front through PoolCreate.
            pool.Initialize(2);
            Assert.Equal(2, Pooled.Created);
            // Lending runs PoolConstructor once on the lent copy and drops the pool's Count from 2
            // to 1.
            Assert.Equal(1, Borrow(pool));
            Assert.Equal(1, pool.Count);
            // Nothing holds the lent copy any more: the sweep takes it back.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            pool.Detect(10);
            // After the sweep the lent object is counted back in.
            Assert.Equal(2, pool.Count);
            pool.Uninitialize();
            Assert.False(pool.IsInitialize);
        }

        /// <summary>
        /// Keeps the lent object's only strong reference inside this frame, so it becomes
        /// unreachable once the helper returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static int Borrow(AutoDetectObjectPool<Pooled> pool)
        {
            return pool.CreateObject().Uses;
        }

        [Fact]
        public void WeakRefReportsACollectedTarget()
        {
            int nullCalls = 0;
            // Once the target is collected, IsValid is false and the callback has run exactly once
            // by the time it is checked.
            ssWeakRef<object> weak = MakeWeak(() => nullCalls++);
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Assert.False(weak.IsValid);
            Assert.Equal(1, nullCalls);

            object alive = new object();
            // Without a callback, Target hands back the same object while something else still
            // holds it.
            Assert.Same(alive, new ssWeakRef<object>(alive).Target);
        }

        /// <summary>
        /// NoInlining keeps the new object referenced only by the weak reference after return.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static ssWeakRef<object> MakeWeak(Action onNull)
        {
            return new ssWeakRef<object>(new object(), r => onNull());
        }
    }
}
