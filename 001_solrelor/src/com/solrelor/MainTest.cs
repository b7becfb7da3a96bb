/*
 * Runs a small Scala-style application whose only registered body prints "WOOT!!". ExiledApp is
 * built exactly once by its static constructor, and its constructor stores itself in Instance and
 * then registers a WootGreeter through delayedInit. The args, delayedInit and main methods each
 * hand this object to shared Scala runtime helpers. Those helpers can reach its start time,
 * arguments and hook buffer through the public getters and setters. MainTest repeats each of these
 * instance members as a static method that forwards to Instance.
 */
namespace com.solrelor {
    [scala.runtime.SymtabAttribute]
    public sealed class ExiledApp : scala.App {
        [scala.runtime.SymtabAttribute]
        public sealed class WootGreeter : scala.runtime.AbstractFunction0, scala.ScalaObject {
            public WootGreeter(ExiledApp owner) {
            }
            
            /// <summary>
            /// Prints the greeting, then returns BoxedUnit.UNIT because a Function0 must return an
            /// object even when the body yields Unit.
            /// </summary>
            public sealed override object apply() {
                scala.__nda6cfb34bd439cea29aaa32e.__ncf4eaa943d134b8ded227285.println("WOOT!!");
                return scala.runtime.BoxedUnit.UNIT;
            }
        }
        
        /// <summary>
        /// Read back by executionStart; this class itself only assigns it through SetStartTicks.
        /// </summary>
        private long startTicks;
        
        private string[] commandLineArgs;
        
        private scala.collection.mutable.ListBuffer delayedInitHooks;
        
        /// <summary>
        /// Assigned from inside the private constructor, so it is already set while the rest of
        /// that constructor runs.
        /// </summary>
        public static ExiledApp Instance;
        
        /// <summary>
        /// Runs once, before the first use of Instance; the new object is not kept here because its
        /// constructor publishes itself.
        /// </summary>
        static ExiledApp() {
            new ExiledApp();
        }
        
        private ExiledApp() {
            // This runs before the helper call and delayedInit, so anything they reach through
            // Instance sees this object.
            Instance = this;
            scala.__n0a37dc46a406b18e950960b6.__n3ab4d3a786415a67e72be83b(this);
            // Under scala.App's contract, the greeter is stored as a deferred body and runs when
            // main is invoked, not here.
            delayedInit(new ExiledApp.WootGreeter(this));
        }
        
        public long executionStart() {
            return startTicks;
        }
        
        public string[] GetCommandLineArgs() {
            return commandLineArgs;
        }
        
        public void SetCommandLineArgs(string[] value) {
            commandLineArgs = value;
        }
        
        public scala.collection.mutable.ListBuffer GetDelayedInitHooks() {
            return delayedInitHooks;
        }
        
        public void SetStartTicks(long value) {
            startTicks = value;
        }
        
        public void SetDelayedInitHooks(scala.collection.mutable.ListBuffer value) {
            delayedInitHooks = value;
        }
        
        /// <summary>
        /// Each call passes this, so the shared helper reads and writes this instance's state
        /// through its accessors.
        /// </summary>
        public string[] args() {
            return scala.__n0a37dc46a406b18e950960b6.args(this);
        }
        
        public void delayedInit(scala.Function0 body) {
            scala.__n0a37dc46a406b18e950960b6.delayedInit(this, body);
        }
        
        public void main(string[] args) {
            scala.__n0a37dc46a406b18e950960b6.main(this, args);
        }
    }

    [scala.runtime.SymtabAttribute(new byte[] {5, 0, 30, 7, 5, 1, 2, 136, 2, 7, 1, 8, 77, 97, 105, 110, 84, 101, 115, 116, 10, 2, 3, 4, 1, 13, 101, 120, 105, 108, 101, 100, 115, 116, 117, 100, 105, 111, 115, 10, 1, 5, 1, 3, 99, 111, 109, 3, 0, 16, 2, 8, 9, 13, 1, 2, 6, 5, 10, 2, 136, 2, 11, 2, 8, 77, 97, 105, 110, 84, 101, 115, 116, 19, 4, 9, 12, 18, 24, 16, 2, 13, 16, 13, 1, 14, 10, 1, 15, 1, 6, 83, 121, 115, 116, 101, 109, 9, 2, 17, 14, 2, 6, 79, 98, 106, 101, 99, 116, 16, 2, 19, 22, 13, 1, 20, 10, 1, 21, 1, 5, 115, 99, 97, 108, 97, 9, 2, 23, 20, 2, 3, 65, 112, 112, 16, 2, 19, 25, 9, 2, 26, 20, 2, 11, 83, 99, 97, 108, 97, 79, 98, 106, 101, 99, 116, 8, 5, 28, 9, 132, 0, 29, 1, 6, 60, 105, 110, 105, 116, 62, 20, 1, 7})]
    public sealed class MainTest {
        // Every MainTest method reads ExiledApp.Instance, so the first such call triggers the
        // static constructor.
        public static void main(string[] args) {
            ExiledApp.Instance.main(args);
        }
        
        public static void delayedInit(scala.Function0 body) {
            ExiledApp.Instance.delayedInit(body);
        }
        
        public static string[] args() {
            return ExiledApp.Instance.args();
        }
        
        public static void SetDelayedInitHooks(scala.collection.mutable.ListBuffer hooks) {
            ExiledApp.Instance.SetDelayedInitHooks(hooks);
        }
        
        public static void SetStartTicks(long ticks) {
            ExiledApp.Instance.SetStartTicks(ticks);
        }
        
        public static scala.collection.mutable.ListBuffer GetDelayedInitHooks() {
            return ExiledApp.Instance.GetDelayedInitHooks();
        }
        
        public static void SetCommandLineArgs(string[] args) {
            ExiledApp.Instance.SetCommandLineArgs(args);
        }
        
        public static string[] GetCommandLineArgs() {
            return ExiledApp.Instance.GetCommandLineArgs();
        }
        
        public static long executionStart() {
            return ExiledApp.Instance.executionStart();
        }
    }
}
