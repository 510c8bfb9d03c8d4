/*
 * Checks TextManager through its public fields: UpdateText rewrites the field and fills the shown
 * text, while the private Update, reached by reflection, reacts to the static Input.keyDown.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TextManagerTests
{
    /// <summary>
    /// Leading zeros drop from the field, and empty or negative input becomes 0; an over-large
    /// entry yields 46 and 1836311903, which is below int.MaxValue while the next Fibonacci number
    /// is not.
    /// </summary>
    [Theory]
    [InlineData("10", "10", "55")]
    [InlineData("", "0", "0")]
    [InlineData("-5", "0", "0")]
    [InlineData("007", "7", "13")]
    [InlineData("99999999999", "46", "1836311903")]
    [InlineData("00", "0", "0")]
    public void UpdateTextShowsFibonacciOfField(string typed, string field, string shown)
    {
        var manager = new TextManager { txt = new Text(), field = new InputField { text = typed } };
        manager.UpdateText();
        Assert.Equal(field, manager.field.text);
        Assert.Equal(shown, manager.txt.text);
    }

    [Fact]
    public void DeleteClearsField()
    {
        var manager = new TextManager { field = new InputField { text = "12" } };
        Input.keyDown = KeyCode.Delete;
        typeof(TextManager).GetMethod("Update", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(manager, null);
        Assert.Empty(manager.field.text);
    }
}
