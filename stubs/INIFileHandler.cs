// Stand-in for the iniparser library (no registry serves it): a small INI reader and writer.
using System.Collections.Generic;
using System.IO;

namespace iniparser
{
	public class INIFileHandler
	{
		private readonly string fileName;

		public INIFileHandler(string fileName)
		{
			this.fileName = fileName;
		}

		// The file's lines, the index of the key's line (-1 if none) and where the section ends (-1 if none).
		private List<string> Find(string section, string key, out int index, out int end)
		{
			List<string> lines = File.Exists(fileName) ? new List<string>(File.ReadAllLines(fileName)) : new List<string>();
			string current = null;
			index = end = -1;
			for (int i = 0; i < lines.Count; i++)
			{
				string line = lines[i].Trim();
				if (line.StartsWith("["))
					current = line.Trim('[', ']');
				else if (current == section && line.Contains("=") && line.Split('=')[0].Trim() == key)
					index = i;
				if (current == section && line != "")
					end = i + 1;
			}
			return lines;
		}

		public string ReadValue(string section, string key, string defaultValue)
		{
			int index, end;
			List<string> lines = Find(section, key, out index, out end);
			return index < 0 ? defaultValue : lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
		}

		public void WriteValue(string section, string key, string value)
		{
			int index, end;
			List<string> lines = Find(section, key, out index, out end);
			if (index >= 0)
				lines[index] = key + "=" + value;
			else if (end >= 0)
				lines.Insert(end, key + "=" + value);
			else
				lines.AddRange(new[] { "[" + section + "]", key + "=" + value });
			File.WriteAllLines(fileName, lines);
		}
	}
}
