/*
 * Loads an INI file into an in-memory model that keeps every line, so edits and Save write
 * comments, blank lines and order back unchanged. SetDataFrom sorts raw lines into a prologue
 * (lines before the first header) and a list of Section objects, each holding ValueLine and
 * NonValueLine items in file order. Reads and SetValue find sections and keys through FindSection
 * and CompareKeys, which honour the case-sensitivity flag. Changes stay in memory until Save
 * writes the model back to the path given at construction.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Solrozo.NetKernel.IniFile
{
	public class IniFile
	{
		/// <summary>
		/// Characters that may not be used in a section or parameter name
		/// </summary>
		private static readonly HashSet<char> specialChars = new HashSet<char>()
		{ '?', '{', '}', '|', '&', '~', '!', '[', '(', ')', '^', '\"', '\'' };

		
		private readonly string path;
		private readonly bool caseSensitive;

		/// <summary>
		/// Takes no path and skips loading, so the instance starts empty.
		/// </summary>
		public IniFile() : this(null, true, false, false)
		{
		}

		public IniFile(string path) : this(path, true, true, true)
		{
		}
		public IniFile(string path, bool caseSensistive) : this(path, caseSensistive, true, true)
		{
		}

		public IniFile(string path, bool caseSensitive, bool alsoTryTheWindowsDirectory) : this(path, caseSensitive, alsoTryTheWindowsDirectory, true)
		{
		}

		public IniFile(string path, bool caseSensitive, bool alsoTryTheWindowsDirectory, bool loadOnConstruction)
		{
			this.path = path;
			this.caseSensitive = caseSensitive;

			if (loadOnConstruction)
			{
				// The path is tried as given first, then under the folder %WinDir% expands to; if
				// neither exists, FileNotFoundException is thrown before any state is touched.
				if (!File.Exists(path) && (!alsoTryTheWindowsDirectory || !File.Exists(Path.Combine(Environment.ExpandEnvironmentVariables("%WinDir%"), path))))
					throw new FileNotFoundException();
			

				SetDataFrom(File.ReadAllLines(File.Exists(path) ? path : Path.Combine(Environment.ExpandEnvironmentVariables("%WinDir%"), path)));
			}
		}


		/// <summary>
		/// Holds the comment and blank lines that come before the first section header.
		/// </summary>
		private readonly ProtoSection prologue = new ProtoSection();
		private readonly List<Section> sections = new List<Section>();

		public string this[string section, string parameter] => GetValue(section, parameter);
		public string this[string section, string parameter, string defaultValue] => GetValueOrDefault(section, parameter, defaultValue);


		public string GetValue(string section, string parameter) => GetValueInternal(section, parameter, true, null);
		public string GetValueOrDefault(string section, string parameter, string defaultValue) => GetValueInternal(section, parameter, false, defaultValue);

		public IEnumerable<string> GetParameterNamesInSection(string sectionName)
		{
			// Throws ArgumentException when the section does not exist.
			return FindSection(sectionName, true).Values.Select(v => v.Key).ToArray();
		}

		public bool HasSection(string sectionName)
		{
			return FindSection(sectionName, false) != null;
		}

		public bool HasParameter(string section, string parameter)
		{
			var s = FindSection(section, false);
			return s != null && s.Values.Any(v => CompareKeys(v.Key, parameter));
		}

		public void SetValueAndSave(string section, string key, string value)
		{
			SetValue(section, key, value);
			Save();
		}

		/// <summary>
		/// A null value deletes the key with the comment lines directly above it. A non-null value
		/// overwrites the last line with that key or appends a new line at the end of the section,
		/// creating the section at the end of the file when needed. Deleting from a missing section
		/// does nothing.
		/// </summary>
		public void SetValue(string sectionName, string key, string value)
		{
			// sections and keys may not contain special characters
			foreach (var c in sectionName + key)
				if (specialChars.Contains(c))
					throw new ArgumentException($"The caracter '{c}' may not be used in a section or parameter name");

			var sec = FindSection(sectionName, false);
			if (sec == null && value == null)
				return;

			if (sec == null)
			{
				sec = new Section(sectionName, this);
				sections.Add(sec);
			}

			var val = sec.TryFindValue(key);
			if (val != null)
			{
				if (value != null)
					val.Value = value;
				else
					sec.DeleteValue(key, true);			// remove comments too
			}
			else if (value != null)
				sec.AddValueLine(key, value);
		}

		public void Save()
		{
			File.WriteAllText(path, Serialize());
		}

		/// <summary>
		/// Prologue lines each end with "\n", while sections and the items inside a section are
		/// joined by "\n", so output uses "\n" line endings and has no newline after the last item.
		/// </summary>
		protected string Serialize()
		{
			return string.Join("", prologue.Items.Select<SectionItem, string>(i => i.Serialize() + "\n")) +
				string.Join("\n", sections.Select<Section, string>(section => SerializeSection(section)));
		}

		/// <summary>
		/// Clears the model first, so a second call replaces rather than merges. A trimmed line
		/// that is empty or starts with ';' is kept as a comment, one wrapped in brackets starts a
		/// section, and any other line is read as key/value.
		/// </summary>
		protected void SetDataFrom(IEnumerable<string> rawLines)
		{
			prologue.Clear();
			sections.Clear();
			Section currentSection = null;

			foreach (var rawLine in rawLines)
			{
				var line = rawLine.Trim();

				if (line.Length == 0 || line.StartsWith(";"))
					// comments and empty lines
					(currentSection ?? prologue).AddComment(rawLine);

				else if (line.StartsWith("[") && line.EndsWith("]"))
					// section declaration
					StartNewSection(line.Substring(1, line.Length - 2), ref currentSection);
				
                else
					// key / value pair
					if (currentSection == null)
						InvalidKeyValueLineException(rawLine);
					else
						DecodeKeyValuePairLine(rawLine, currentSection);
			}

			// A section joins the list only when the next header starts, so the last one must be
			// added here.
			AddCurrentSectionToSectionsList(ref currentSection);
		}


		/// <summary>
		/// Example: the line  name = "a b"  gives key "name" and value a b. A line without '=', or
		/// with '=' first, becomes a key with an empty value, and a value of one lone '"' throws.
		/// Keys are lower-cased when the file is case-insensitive.
		/// </summary>
		private void DecodeKeyValuePairLine(string rawLine, Section targetSection)
		{
			var line = rawLine.Trim();
			var equalPos = line.IndexOf('=');

			string key;
			if (equalPos > 0)
				key = line.Substring(0, equalPos).Trim();
			else
				key = line;
			if (!caseSensitive)
				key = key.ToLowerInvariant();

			if (key.Length == 0)
				InvalidKeyValueLineException(rawLine);

			string value;
			if (equalPos > 0)
				value = line.Substring(equalPos + 1).Trim();
			else
				value = string.Empty;

			if ((value.Length > 0) && (value[0] == '\"') && (value[value.Length - 1] == '\"'))
			{
				if (value.Length < 2)
					InvalidKeyValueLineException(rawLine);

				value = value.Substring(1, value.Length - 2);
			}

			targetSection.AddValueLine(key, value);
		}

		private string GetValueInternal(string sectionName, string parameter, bool throwIfNotFound, string defaultValue)
		{
			var section = FindSection(sectionName, throwIfNotFound);
			if (section == null)
				return defaultValue;			// never gets here if throwIfNotFound = true

			var value = section.TryFindValue(parameter);
			if (value != null)
				return value.Value;

			return defaultValue;
		}

		/// <summary>
		/// If more than one section name matches, SingleOrDefault throws InvalidOperationException.
		/// </summary>
		private Section FindSection(string section, bool throwIfNotFound)
		{
			var sec = sections.Where(x => CompareKeys(x.Name, section)).SingleOrDefault();

			if (sec == null & throwIfNotFound)
				throw new ArgumentException("Cannot find section [" + section + "]");

			return sec;
		}

		private bool CompareKeys(string k1, string k2) => caseSensitive ? (k1 == k2) : (k1?.ToLower() == k2?.ToLower());

		/// <summary>
		/// Returns a list of all sections in order of appearance in the file
		/// </summary>
		public IList<string> GetOrderedSectionNames()
		{
			return sections.Select(s => s.Name).ToArray();
		}

		public IEnumerable<Section> GetOrderedSections()
		{
			// Returns a read-only view of the live list, so it also shows sections that SetValue
			// adds later.
			return sections.AsReadOnly();
		}


		private static string SerializeSection(Section section)
		{
			return "[" + section.Name + "]\n" +
				string.Join("\n", section.Items.Select(kvp => kvp.Serialize()));
		}

		private void StartNewSection(string newSectionName, ref Section currentSection)
		{
			AddCurrentSectionToSectionsList(ref currentSection);
			currentSection = new Section(newSectionName, this);
		}

		private void AddCurrentSectionToSectionsList(ref Section currentSection)
		{
			// Wrap it up
			if (currentSection != null)
			{
				sections.Add(currentSection);
			}
		}



        private static void InvalidKeyValueLineException(string rawLine)
        {
            throw new ArgumentException("Invalid INI file. This key/value line is not valid: " + rawLine);
        }


        public class ProtoSection
		{
			protected readonly List<SectionItem> items = new List<SectionItem>();

			public IList<SectionItem> Items => items.AsReadOnly();

			/// <summary>
			/// Only blank text or text whose first non-blank character is ';' is accepted; the raw
			/// text is stored untrimmed, so its indentation survives a save.
			/// </summary>
			public void AddComment(string text)
			{
				string trimmedText = text.Trim();
				if (!string.IsNullOrEmpty(trimmedText) && !trimmedText.StartsWith(";"))
					throw new ArgumentException();

				items.Add(new NonValueLine(text));
			}

			internal void Clear() => items.Clear();
		}

		public class Section : ProtoSection
		{
			private readonly IniFile owner;

			public string Name { get; }

			public IEnumerable<ValueLine> Values => Items.OfType<ValueLine>();

			public Section(string name, IniFile owner)
			{
				this.owner = owner ?? throw new ArgumentNullException();
				Name = name ?? throw new ArgumentNullException();
			}

			
			public void AddValueLine(string key, string value)
			{
				var kvp = new ValueLine(key, value);

				items.Add(kvp);
			}


			/// <summary>
			/// Walks backwards to the last line with the key, removes it, then keeps removing
			/// NonValueLine items directly above it until a value line or the start. Example: [a=1,
			/// ;note, blank, b=2] with key b leaves [a=1].
			/// </summary>
			public void DeleteValue(string key, bool deletePrecedingComments)
			{
				bool entryFound = false;
				for (int pos = items.Count - 1; pos >= 0; pos--)
				{
					var item = items[pos];
					if (!entryFound)
					{ 
						if (item is ValueLine valueLine && owner.CompareKeys(valueLine.Key, key))
						{
							items.RemoveAt(pos);
							entryFound = true;
						}
					}
					else // corresponding entry found & deleted
					{
						if (deletePrecedingComments && item is NonValueLine)
						{
							items.RemoveAt(pos);
						}
						else
						{
							return;
						}
					}
				}
			}

			/// <summary>
			/// When a key appears more than once, the last occurrence wins, both for reads and for
			/// SetValue.
			/// </summary>
			public ValueLine TryFindValue(string key)
			{
				for (int pos = items.Count - 1; pos >= 0; pos--)	// look for the last value line with this name
				{
					var item = items[pos];
					if (item is ValueLine valueLine && owner.CompareKeys(valueLine.Key, key))
						return valueLine;
				}

				return null;
			}
		}

		public abstract class SectionItem
		{
			public abstract string Serialize();
		}

		public class NonValueLine : SectionItem
		{
			/// <summary>
			/// First non-blank character is ; unless the line is empty
			/// </summary>
			public string Text { get; }

			public NonValueLine(string text)
			{
				Text = text ?? throw new ArgumentNullException();
			}

			public override string Serialize() => Text;
		}


		public class ValueLine : SectionItem
		{
			public string Key { get; }
			public string Value { get; set; }

			public ValueLine(string key, string value)
			{
				Key = key ?? throw new ArgumentNullException();
				Value = value;
			}

			public override string Serialize() => Key + "=" + EncodeValue(Value);

			/// <summary>
			/// Only values containing a space are quoted, which DecodeKeyValuePairLine strips again
			/// on load.
			/// </summary>
			private static string EncodeValue(string value)
			{return (value.Contains(" ")) ? ("\"" + value + "\"") : value;}
		}
	}
}
