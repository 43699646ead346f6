/*
 * Returns the text between the first start marker and the next end marker after it, or empty when
 * either is missing.
 */
using System;

internal class TextExtractor
{
	public static string ExtractBetween(string source, string start, string end)
	{
		string text;
		if (!source.Contains(start))
		{
			text = string.Empty;
		}
		else
		{
			if (!source.Contains(end))
			{
				text = string.Empty;
			}
			else
			{
				int startIndex = source.IndexOf(start) + start.Length;
				// Searching from startIndex skips end markers before start; for "a[b]c" with "["
				// and "]", startIndex 2 and endIndex 3 give "b".
				int endIndex = source.IndexOf(end, startIndex);
				if (endIndex == -1)
				{
					text = "";
				}
				else
				{
					// An empty end is found at startIndex, so return the rest of the source
					// instead.
					if (end == "")
					{
						text = source.Substring(startIndex);
					}
					else
					{
						text = source.Substring(startIndex, endIndex - startIndex);
					}
				}
			}
		}
		return text;
	}
}
