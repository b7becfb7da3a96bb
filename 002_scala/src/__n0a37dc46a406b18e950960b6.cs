namespace scala
{
    /// <summary>
    /// The application trait's behaviour: bodies queued by delayedInit run, in order, when main
    /// is called.
    /// </summary>
    public static class __n0a37dc46a406b18e950960b6
    {
        public static void __n3ab4d3a786415a67e72be83b(App app)
        {
            app.SetStartTicks(System.DateTime.Now.Ticks);
            app.SetDelayedInitHooks(new collection.mutable.ListBuffer());
        }

        public static void delayedInit(App app, Function0 body)
        {
            app.GetDelayedInitHooks().append(body);
        }

        public static void main(App app, string[] args)
        {
            app.SetCommandLineArgs(args);
            foreach (Function0 body in app.GetDelayedInitHooks())
            {
                body.apply();
            }
        }

        public static string[] args(App app)
        {
            return app.GetCommandLineArgs();
        }
    }
}
