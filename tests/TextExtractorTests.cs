/*
 * Drives the form by finding its controls by name and clicking the button, calls ExtractBetween
 * directly for missing, misordered and empty markers, and reads back the assembly-level tag
 * attribute.
 */
using System;
using System.Windows.Forms;
using Xunit;

[assembly: AssemblyTag("tests", 2, true)]

public class TextExtractorTests
{
    [Fact]
    public void ExtractButtonShowsTextBetweenMarkers()
    {
        using (MainForm form = new MainForm())
        {
            form.Show();
            // Find with false searches only the form's direct children, which works because AddBox
            // adds every box straight to the form.
            form.Controls.Find("sourceBox", false)[0].Text = "a[b]c";
            form.Controls.Find("startBox", false)[0].Text = "[";
            form.Controls.Find("endBox", false)[0].Text = "]";
            ((Button)form.Controls.Find("extractButton", false)[0]).PerformClick();
            Assert.Equal("b", form.Controls.Find("resultBox", false)[0].Text);
        }
    }

    /// <summary>
    /// An end marker before the start yields an empty string, while an empty end marker returns
    /// everything after the start, so "a[bc" gives "bc".
    /// </summary>
    [Theory]
    [InlineData("abc", "[", "]", "")]
    [InlineData("a[bc", "[", "]", "")]
    [InlineData("a]b[c", "[", "]", "")]
    [InlineData("a[bc", "[", "", "bc")]
    public void ExtractBetweenHandlesMissingAndEmptyMarkers(string source, string start, string end, string expected)
    {
        Assert.Equal(expected, TextExtractor.ExtractBetween(source, start, end));
    }

    [Fact]
    public void AssemblyTagIsReadBackByReflection()
    {
        AssemblyTagAttribute tag = (AssemblyTagAttribute)Attribute.GetCustomAttribute(typeof(TextExtractorTests).Assembly, typeof(AssemblyTagAttribute));
        Assert.Equal("tests", tag.Label);
        Assert.Equal(2, tag.Priority);
        Assert.True(tag.IsEnabled);
    }
}
