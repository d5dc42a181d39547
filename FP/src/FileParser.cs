namespace FP
{
	// FileParser
	// Extends reading a file into
	// useful structures
	public class FileParser {

		public FileParser()
		{
		}

		// Given a TextReader (fstr) nprops deep, read
		// up to nprops lines of text from the TextReader
		// and add their Key:value pairs to the hashtable
		public static System.Collections.Hashtable
		GetProperties(System.IO.TextReader fstr, int nprops)
		{
			System.Collections.Hashtable ht = new
			System.Collections.Hashtable(3);

			for (int i=0; i<nprops; i++) {
				string oneline = fstr.ReadLine();
				// The input may end first; the properties read so far are returned.
				if (oneline == null)
					break;
				// Splits at the first colon only, so "a:b:c" gives key "a" and value "b:c".
				int colonpos = oneline.IndexOf(":");
				// A line with no colon holds no property and is skipped.
				if (colonpos < 0)
					continue;
				string key = oneline.Substring(0,colonpos);
				string val = oneline.Substring(colonpos+1,
					oneline.Length - colonpos - 1);
				// A repeated key keeps the last line's value.
				ht[key]=val;
			}
			return ht;
		}
	}
}
