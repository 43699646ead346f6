/*
 * Lays out a fixed-size window of captioned text boxes at fixed vertical offsets. When the Extract
 * button is clicked, it passes the source, start and end texts to TextExtractor.ExtractBetween and
 * shows the returned string in a read-only result box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The main window: a source text and two markers in, the text between the markers out.
/// </summary>
internal class MainForm : Form
{
    private TextBox sourceBox;

    private TextBox startBox;

    private TextBox endBox;

    private TextBox resultBox;

    public MainForm()
    {
        Text = "Text Extractor";
        ClientSize = new Size(420, 285);
        // The control names passed here are what the tests look up with Controls.Find, so renaming
        // them breaks those tests.
        sourceBox = AddBox("sourceBox", "Source text:", 10, 100);
        startBox = AddBox("startBox", "Start marker:", 120, 20);
        endBox = AddBox("endBox", "End marker:", 150, 20);
        Button extractButton = new Button { Name = "extractButton", Text = "Extract", Location = new Point(110, 180) };
        extractButton.Click += ExtractButton_Click;
        Controls.Add(extractButton);
        resultBox = AddBox("resultBox", "Result:", 215, 60);
        resultBox.ReadOnly = true;
    }

    private TextBox AddBox(string name, string caption, int top, int height)
    {
        Controls.Add(new Label { Text = caption, Location = new Point(10, top + 3), AutoSize = true });
        // Only boxes taller than 20 become multiline, so the two 20-high marker boxes stay
        // single-line while source and result wrap.
        TextBox box = new TextBox { Name = name, Multiline = height > 20, Location = new Point(110, top), Size = new Size(300, height) };
        Controls.Add(box);
        return box;
    }

    private void ExtractButton_Click(object sender, EventArgs e)
    {
        resultBox.Text = TextExtractor.ExtractBetween(sourceBox.Text, startBox.Text, endBox.Text);
    }
}
