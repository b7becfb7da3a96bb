/*
 * Exercises runtime helpers: looking up singletons by type name through reflection, unwrapping
 * reflective exception wrappers, Timeout equality across units, the TimerException type, and
 * detecting an XML stream's encoding from its first bytes. Each test builds its own inputs. The
 * encoding theory also checks that the stream can still be read from its start after detection.
 */
using System;
using System.Text;
using java.io;
using java.util.concurrent;
using scala;
using scala.reflect;
using scala.util;
using scala.xml.include.sax;
using Xunit;

public class RuntimeTests
{
    /// <summary>
    /// Accepts only ArgumentException and returns its message, so the test shows whether
    /// unwrapHandler hands it the inner cause instead of the wrapper.
    /// </summary>
    private sealed class NamesOnly : PartialFunction
    {
        public bool isDefinedAt(object x) => x is ArgumentException;
        public object apply(object x) => ((Exception) x).Message;
    }

    [Fact]
    public void ReflectionFindsSingletonsAndUnwrapsCauses()
    {
        // Both class loaders are expected to resolve the named singleton, and the Opt variant
        // wraps it in an option whose get returns it.
        Assert.Same(TryFactory.Instance, ReflectionUtils.singletonInstance("scala.util.TryFactory", ReflectionUtils.PrimaryClassLoader()));
        Assert.Same(TimeoutFactory.Instance, ReflectionUtils.singletonInstanceOpt("scala.util.TimeoutFactory", ReflectionUtils.MirrorClassLoader()).get());
        Exception cause = new ArgumentException("root");
        // Two layers of wrapping, TargetInvocationException around TypeInitializationException,
        // and unwrapThrowable is expected to strip both to reach the root cause.
        Exception wrapped = new System.Reflection.TargetInvocationException(new TypeInitializationException("T", cause));
        Assert.Same(cause, ReflectionUtils.unwrapThrowable(wrapped));
        PartialFunction handler = ReflectionUtils.unwrapHandler(new NamesOnly());
        Assert.True(handler.isDefinedAt(wrapped));
        Assert.Equal("root", handler.apply(wrapped));
    }

    [Fact]
    public void ReflectionRefusesWhatIsNotThere()
    {
        // An unknown name fails with TypeLoadException, and a type with no singleton instance
        // fails with MissingFieldException.
        Assert.Throws<TypeLoadException>(() => ReflectionUtils.singletonInstance("scala.util.Nothing", ReflectionUtils.PrimaryClassLoader()));
        Assert.Throws<MissingFieldException>(() => ReflectionUtils.singletonInstance("scala.Some", ReflectionUtils.PrimaryClassLoader()));
        // The Opt variant turns a failed lookup into the empty option instead of throwing.
        Assert.Same(OptionNone.EmptyOption, ReflectionUtils.singletonInstanceOpt("scala.util.Nothing", ReflectionUtils.PrimaryClassLoader()));
    }

    [Fact]
    public void TimeoutsCompareByDuration()
    {
        Timeout t = new Timeout(1500);
        // The one-argument constructor counts milliseconds, and 1000 ms equals 1 second on the
        // next line, so equality and hash codes compare durations across units.
        Assert.Equal(new Timeout(1500, TimeUnit.MILLISECONDS), t);
        Assert.Equal(new Timeout(1, TimeUnit.SECONDS), TimeoutFactory.Instance.apply(1000));
        Assert.Equal(new Timeout(1, TimeUnit.SECONDS).GetHashCode(), TimeoutFactory.Instance.intToTimeout(1000).GetHashCode());
        Assert.NotEqual(t, TimeoutFactory.Instance.zero());
        Assert.NotEqual(TimeoutFactory.Instance.never(), TimeoutFactory.Instance.apply(long.MaxValue / 1000000, TimeUnit.MILLISECONDS));
        Assert.Equal("Timeout(1500 milliseconds)", t.ToString());
        Assert.Equal(t.duration(), TimeoutFactory.Instance.unapply(t).get());
        // A null argument yields the empty option instead of throwing.
        Assert.Same(OptionNone.EmptyOption, TimeoutFactory.Instance.unapply(null));
        // Only one product element is expected, so index 1 throws.
        Assert.Throws<IndexOutOfRangeException>(() => t.productElement(1));
    }

    [Fact]
    public void TimerExceptionIsARuntimeException()
    {
        // The assignment to java.lang.RuntimeException confirms at compile time that
        // TimerException derives from it.
        java.lang.RuntimeException e = Assert.Throws<TimerException>(new Action(() => throw new TimerException("late")));
        Assert.Equal("late", e.Message);
    }

    /// <summary>
    /// Each case gives the text, the .NET encoding it is written in, and the name the detection
    /// should report: a UTF-16 byte order mark, big-endian bytes with no mark, a declared encoding
    /// over ASCII bytes, no declaration at all, and UTF-32 with no mark.
    /// </summary>
    [Theory]
    [InlineData("\uFEFF<?xml version=\"1.0\"?><a/>", "utf-16", "UTF-16LE")]
    [InlineData("<?xml version=\"1.0\"?><a/>", "utf-16BE", "UTF-16BE")]
    [InlineData("<?xml version=\"1.0\" encoding='ISO-8859-1'?><a/>", "us-ascii", "ISO-8859-1")]
    [InlineData("<a/>", "us-ascii", "UTF-8")]
    [InlineData("<?xml version=\"1.0\"?><a/>", "utf-32", "UTF-32LE")]
    public void EncodingIsReadFromTheFirstBytes(string text, string writtenIn, string expected)
    {
        byte[] bytes = Encoding.GetEncoding(writtenIn).GetBytes(text);
        InputStream stream = new ByteArrayInputStream(bytes);
        Assert.Equal(expected, EncodingHeuristics.readEncodingFromStream(stream));
        // The first byte is still returned afterwards, so detection must leave the stream at its
        // start.
        Assert.Equal(bytes[0], stream.read());
    }
}
