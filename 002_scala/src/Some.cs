/*
 * An option that holds one value, which may be null. Two Some values are equal when object.Equals
 * says their held values are equal, and a held null hashes to 0.
 */
namespace scala
{
    public sealed class Some : Option
    {
        private readonly object x;

        public Some(object x)
        {
            this.x = x;
        }

        public override bool isEmpty() => false;

        public override object @get() => x;

        public override bool Equals(object that) => that is Some some && Equals(x, some.x);

        public override int GetHashCode() => x == null ? 0 : x.GetHashCode();

        public override string ToString() => "Some(" + x + ")";
    }
}
