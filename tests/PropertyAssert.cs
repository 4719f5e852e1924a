using Xunit;

namespace Tests
{
    public static class PropertyAssert
    {
        /// <summary>Every public property of actual holds the value it has in expected.</summary>
        public static void Equal<T>(T expected, T actual)
        {
            foreach (var property in typeof(T).GetProperties())
                Assert.True(Equals(property.GetValue(expected), property.GetValue(actual)),
                    property.Name + ": " + property.GetValue(expected) + " <> " + property.GetValue(actual));
        }
    }
}
