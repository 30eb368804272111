/*
 * Splits SQL script text into batches at lines whose trimmed text is exactly GO, and collects each
 * non-blank batch as a string in Scripts. Construct it with the script text, call Parse, then read
 * Scripts.
 */
namespace BriraFen.Wohnbau.Datenbank.Update
{
	using System;
	using System.IO;
	using System.Collections.Specialized;
	using System.Text;

	/// <summary>
	/// Parsen von Scriptfiles
	/// </summary>
	public class ScriptParser
	{
		#region Member
		private StringReader sr;
		private StringCollection coll = new StringCollection();
		#endregion

		#region Konstruktor
		public ScriptParser(string script)
		{
			this.sr = new StringReader(script);
		}

		public ScriptParser()
		{
		}
		#endregion
		
		#region Eigenschaften
		private StringCollection StringCollection
		{
			get { return this.coll; }
		}
		#endregion
		
		#region Eigenschaften

		internal StringCollection Scripts
		{
			get { return this.coll; }
		}

		internal void Parse()
		{
			string current = "start";
			StringBuilder builder = null;

			try
			{
				builder = new StringBuilder();
				// Reads to the end of the input and rejoins lines with Environment.NewLine, so the
				// line breaks inside a batch can differ from the source.
				while ((current = this.sr.ReadLine()) != null)
				{
					if (current.Trim() == "GO")
					{
						// Blank batches, such as those between consecutive GO lines, are dropped.
						if (builder.ToString().Trim().Length > 0)
						{
							this.coll.Add(builder.ToString());
						}
						builder.Length = 0;
					}
					else
					{
						builder.Append(current);
						builder.Append(Environment.NewLine);
					}
				}
				// Text after the last GO becomes the final batch.
				if (builder.ToString().Trim().Length > 0)
				{
					this.coll.Add(builder.ToString());
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		#endregion

	}
}
