namespace scala
{
    /// <summary>
    /// Console output helpers, reached through the single shared instance.
    /// </summary>
    public sealed class __nda6cfb34bd439cea29aaa32e
    {
        public static __nda6cfb34bd439cea29aaa32e __ncf4eaa943d134b8ded227285;

        public void println(object x)
        {
            System.Console.WriteLine(x);
        }

        private __nda6cfb34bd439cea29aaa32e()
        {
            __ncf4eaa943d134b8ded227285 = this;
        }

        static __nda6cfb34bd439cea29aaa32e()
        {
            new __nda6cfb34bd439cea29aaa32e();
        }
    }
}
