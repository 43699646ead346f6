using System;

internal class TextExtractor
{
	/// <summary>
	/// Returns the text after the first occurrence of start up to the next end, or an empty string
	/// if either marker is absent; for "a[b]c" with "[" and "]" it returns "b".
	/// </summary>
	public static string ExtractBetween(string source, string start, string end)
	{
		bool startMissing = !source.Contains(start);
		string text;
		if (startMissing)
		{
			text = string.Empty;
		}
		else
		{
			bool endMissing = !source.Contains(end);
			if (endMissing)
			{
				text = string.Empty;
			}
			else
			{
				int startIndex = source.IndexOf(start) + start.Length;
				int endIndex = source.IndexOf(end, startIndex);
				bool notFound = endIndex == -1;
				if (notFound)
				{
					text = "";
				}
				else
				{
					// An empty end matches at startIndex, so this takes the whole remainder
					// instead.
					bool flag = end == "";
					if (flag)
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
