/*
 * Exercises Var, which wraps an object and reaches its methods, properties and indexed properties
 * by name at run time, and the static Var.Run for a one-off call on a plain value.
 */
using System.Text;
using ALLATRO.Utils;
using Xunit;

namespace ALLATRO.Tests.Parts
{
    /// <summary>033 ALLATRO.Utils: late-bound calls through Var.</summary>
    public class AllatroUtilsTests
    {
        [Fact]
        public void VarCallsMethodsAndPropertiesByName()
        {
            using (var builder = new Var(typeof(StringBuilder)))
            {
                Var same = builder.CallVar("Append", "abc");
                Assert.Same(builder.Value, same.Value);
                Assert.Equal(3, builder["Length"]);
                // Setting StringBuilder.Length to 2 cuts the text, so ToString then gives "ab".
                builder["Length"] = 2;
                Assert.Equal("ab", builder.Call("ToString"));
                Assert.Equal('b', builder["Chars", 1]);
                Assert.Equal(1, builder.GetVar("Length").Call("CompareTo", 1));
            }
            Assert.Equal("AB", Var.Run("ab", "ToUpper"));
        }
    }
}
