/*
 * Tests the Str string wrapper: conversions to and from string, case and white-space handling,
 * searching and slicing, editing, comparison, number conversion and %n argument formatting, with
 * the fallbacks used on bad input.
 */
using Ixrivex.QuareTra;
using Xunit;

public class StrTests {
  [Fact]
  public void TextGoesInAndComesOut() {
    var s = new Str("Grüße");
    Assert.Equal("Grüße", s.c_str());
    Assert.Equal("Grüße", s.ToString());
    Assert.Equal("Grüße", s.toUtf8());
    // Str converts implicitly to string here and from string on the next lines.
    string back = new Str(s);
    Assert.Equal("Grüße", back);
    Str converted = "ab";
    Assert.Equal(2u, converted.Size);
    Assert.Equal("x", new Str('x').c_str());
    Assert.True(new Str().IsEmpty);
    Assert.True(new Str((string)null).IsEmpty);
    Assert.False(s.IsEmpty);
  }

  [Fact]
  public void CaseAndWhiteSpace() {
    Assert.Equal("GRÜSSE", new Str("Grüsse").toUpper().c_str());
    Assert.Equal("grüße", new Str("GRÜßE").toLower().c_str());
    // toUpper leaves ß as it is rather than expanding it to SS.
    Assert.Equal("GRÜßE", new Str("Grüße").toUpper().toUtf8());
    var s = new Str(" \t a  b \n");
    Assert.Equal("a  b \n", s.trimmedLeft().c_str());
    Assert.Equal(" \t a  b", s.trimmedRight().c_str());
    Assert.Equal("a  b", s.trimmed().c_str());
    Assert.Equal("a b", new Str("  a \t b  ").simplified().c_str());
  }

  [Fact]
  public void SearchAndSlicing() {
    var s = new Str("abcabc");
    Assert.Equal(1u, s.find("bc"));
    // Searching from position 2 skips the match at 1 and finds the one at 4.
    Assert.Equal(4u, s.find("bc", 2));
    Assert.True(s.startsWith("abc"));
    Assert.False(s.startsWith("bc"));
    Assert.Equal("ca", s.subStr(2, 2).c_str());
    Assert.Equal("bc", s.subStr(4).c_str());
    // A length past the end is clipped, giving the single last character.
    Assert.Equal("c", s.subStr(5, 9).c_str());
    Assert.True(s.matches("a*c"));
    Assert.True(s.matches("?bc*"));
    // The pattern must match the whole string, and abcabc ends in c, not b.
    Assert.False(s.matches("a*b"));
    // Each character of the separator string splits, and the empty piece between ;; is dropped,
    // leaving a, b and c.
    StrArr parts = new Str("a,b;;c").split(",;");
    Assert.Equal(3, parts.Count);
    Assert.Equal("c", parts[2].c_str());
    Assert.Equal(2, new Str(" x\t y ").split().Count);
  }

  [Fact]
  public void Editing() {
    var lhs = new Str("ab");
    // + returns a new Str and leaves lhs as it was, while add changes lhs in place.
    Str sum = lhs + "cd";
    Assert.Equal("abcd", sum.c_str());
    Assert.Equal("ab", lhs.c_str());
    lhs.add("!");
    Assert.Equal("ab!", lhs.c_str());
    var s = new Str("a-b-c");
    s.replace("-", "--");
    Assert.Equal("a--b--c", s.c_str());
    var other = new Str("z");
    s.swap(other);
    Assert.Equal("z", s.c_str());
    Assert.Equal("a--b--c", other.c_str());
  }

  [Fact]
  public void Comparison() {
    Str a = "abc", b = new Str("abc"), c = "abd";
    Assert.True(a == b);
    Assert.True(a != c);
    Assert.True(a.Equals((object)b));
    Assert.Equal(a.GetHashCode(), b.GetHashCode());
    Assert.True(a < c);
    Assert.True(c > a);
    Assert.False(a > c);
  }

  [Fact]
  public void Numbers() {
    Assert.Equal("-12", Str.number(-12).c_str());
    Assert.Equal("4000000000", Str.number(4000000000u).c_str());
    Assert.Equal("3.14", Str.number(3.14159, 'f', 2).c_str());
    Assert.Equal("1.500000e+00", Str.number(1.5, 'e').c_str());
    Assert.Equal("0.25", Str.number(0.25f).c_str());
    Assert.Equal(42, new Str(" 42 ").toInt());
    Assert.Equal(7u, new Str("7").toUInt(1));
    Assert.Equal(2.5, new Str("2.5").toDouble());
    Assert.Equal(0.5f, new Str("0.5").toFloat(9));
  }

  [Fact]
  public void ArgFormatting() {
    // Each arg fills the lowest-numbered marker left: 7 replaces %1 giving %2/7, then x replaces
    // %2.
    Assert.Equal("x/7", new Str("%2/%1").arg(7).arg("x").c_str());
    Assert.Equal("[  5][  5]", new Str("[%1][%1]").arg(5u, 3).c_str());
    // A negative width pads on the right, here with dots to four characters.
    Assert.Equal("[ab..]", new Str("[%1]").arg("ab", -4, '.').c_str());
    Assert.Equal("1.50", new Str("%1").arg(1.5, 0, 'f', 2).c_str());
    Assert.Equal("0.5", new Str("%1").arg(0.5f).c_str());
    Assert.Equal("q!", new Str("%1!").arg('q').c_str());
  }

  [Fact]
  public void ErrorPaths() {
    Assert.Equal("no marker", new Str("no marker").arg(1).c_str());
    Assert.Equal(0, new Str("12x").toInt());
    Assert.Equal(-1, new Str("12x").toInt(-1));
    // The argument is the fallback returned when the text does not parse, as with -1 for an
    // unsigned value.
    Assert.Equal(5u, new Str("-1").toUInt(5));
    Assert.Equal(3.0, new Str("").toDouble(3.0));
    Assert.Equal(Str.npos, new Str("abc").find("x"));
    Assert.Equal(Str.npos, new Str("abc").find("a", 9));
    Str none = null;
    Assert.False(none == new Str("a"));
    Assert.False(new Str("a") == none);
    // A null Str equals only null.
    Assert.True(none == null);
    Assert.Equal(2, new Str(",,a,,b,,").split(",").Count);
    Assert.Throws<System.ArgumentOutOfRangeException>(() => new Str("a b").split()[2]);
  }
}
