/*
 * Tests for the empty option, the debugging helpers, function composition, Try and the validation
 * messages. Const returns a fixed value and Thrower always throws. Fail throws whenever it is
 * applied, so a passing assertion that hands it over shows the method never called its function.
 */
using System;
using scala;
using scala.collection;
using scala.runtime;
using scala.util;
using scala.xml.dtd;
using Xunit;

public class LibraryTests
{
    private sealed class Const : AbstractFunction0
    {
        private readonly object value;
        public Const(object value) { this.value = value; }
        public override object apply() => value;
    }

    private sealed class Thrower : AbstractFunction0
    {
        public override object apply() => throw new ArgumentException("bad");
    }

    /// <summary>
    /// Doubles its int argument, so the two composition orders give different results.
    /// </summary>
    private sealed class Double : ComposableFunction
    {
        public override object apply(object x) => (int) x * 2;
    }

    private static readonly Function1 Fail = new AnonymousFunction1(x => throw new Exception("called"));

    [Fact]
    public void NoneAnswersAsTheEmptyOption()
    {
        Assert.True(None.isEmpty() && !None.isDefined() && !None.nonEmpty());
        Assert.Equal(7, None.getOrElse(new Const(7)));
        Some other = new Some(3);
        Assert.Same(other, None.orElse(new Const(other)));
        // map and filter on None must give the empty option without applying Fail.
        Assert.Same(OptionNone.EmptyOption, None.map(Fail));
        Assert.Same(OptionNone.EmptyOption, None.filter(Fail));
        Assert.False(None.exists(Fail));
        // forall over no elements holds and exists does not, again without applying Fail.
        Assert.True(None.forall(Fail));
        Assert.Null(None.orNull(null));
        Assert.Empty(None.toList());
        Assert.False(None.iterator().hasNext());
        // With no value present, toLeft gives a Right of the default and toRight gives a Left of
        // it.
        Assert.Equal(5, Assert.IsType<Right>(None.toLeft(new Const(5))).value());
        Assert.Equal(5, Assert.IsType<Left>(None.toRight(new Const(5))).value());
        Assert.Equal("None", None.ToString());
        Assert.Equal(0, None.productArity());
    }

    [Fact]
    public void NoneHasNoElementToGive()
    {
        Assert.Throws<InvalidOperationException>(() => None.get());
        Assert.Throws<IndexOutOfRangeException>(() => None.productElement(0));
    }

    [Fact]
    public void DebugUtilsShowArraysAndLinesAndMakeExceptions()
    {
        // The slice from 1 up to 3 covers "b" and null; null shows as n/a, and items are joined by
        // " | ".
        Assert.Equal("b | n/a", DebugUtils.arrayString(new object[] { "a", "b", null, "d" }, 1, 3));
        // Each string passed to append becomes a line ending in a newline, so two appends give
        // "x\ny\n".
        Assert.Equal("x\ny\n", DebugUtils.buildString(new AnonymousFunction1(append =>
        {
            ((Function1) append).apply("x");
            return ((Function1) append).apply("y");
        })));
        Assert.Equal("5", Assert.IsType<IndexOutOfRangeException>(DebugUtils.indexOutOfBounds(5)).Message);
        Assert.Equal("m", Assert.IsType<ArgumentException>(DebugUtils.illegalArgument("m")).Message);
        Assert.IsType<NotSupportedException>(DebugUtils.unsupported("m"));
    }

    [Fact]
    public void ComposableFunctionsComposeInBothOrders()
    {
        Function1 plusOne = new AnonymousFunction1(x => (int) x + 1);
        Double twice = new Double();
        // compose applies plusOne first, giving (3+1)*2 = 8; andThen doubles first, giving 3*2+1 =
        // 7.
        Assert.Equal(8, twice.compose(plusOne).apply(3));
        Assert.Equal(8, twice.ComposeFunction(plusOne).apply(3));
        Assert.Equal(7, twice.andThen(plusOne).apply(3));
        Assert.Equal(7, twice.ThenFunction(plusOne).apply(3));
    }

    [Fact]
    public void TryKeepsTheValueOrTheException()
    {
        // The factory evaluates the function, keeping its value in a Success or its exception in a
        // Failure.
        Assert.Equal(4, TryFactory.Instance.apply(new Const(4)).get());
        Try failed = TryFactory.Instance.apply(new Thrower());
        Assert.IsType<Failure>(failed);
        // get on a Failure rethrows the kept exception, here the ArgumentException carrying "bad".
        Assert.Equal("bad", Assert.Throws<ArgumentException>(() => failed.get()).Message);
    }

    [Fact]
    public void ValidationExceptionsNameWhatTheyWereGiven()
    {
        // The duplicate a is kept once by the set, so the message lists "a, b".
        Assert.Contains("a, b", MakeValidationException.fromMissingAttribute(new scala.collection.immutable.Set("a", "b", "a")).Message);
        Assert.Contains("id of type ID", MakeValidationException.fromMissingAttribute("id", "ID").Message);
        Assert.Contains("lang", MakeValidationException.fromUndefinedAttribute("lang").Message);
        Assert.Contains("para", MakeValidationException.fromUndefinedElement("para").Message);
        Assert.Contains("EMPTY", MakeValidationException.fromNonEmptyElement().Message);
        string fixedMessage = MakeValidationException.fromFixedAttribute("v", "1.0", "2.0").Message;
        // Only the order matters here: the key, then the fixed value, then the actual value.
        Assert.True(fixedMessage.IndexOf("v") < fixedMessage.IndexOf("1.0") && fixedMessage.IndexOf("1.0") < fixedMessage.IndexOf("2.0"));
    }
}
