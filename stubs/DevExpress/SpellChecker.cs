// Stands in for the DevExpress spell checker (DevExpress.XtraSpellChecker): holds its dictionaries and settings; it
// marks nothing, as no checking engine comes with the stand-in.
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.XtraSpellChecker
{
	public enum SpellCheckMode { AsYouType }

	public class SpellCheckerDictionaryBase
	{
		public CultureInfo Culture { get; set; }
		public string DictionaryPath { get; set; }
	}

	public class SpellCheckerOpenOfficeDictionary : SpellCheckerDictionaryBase
	{
		public string GrammarPath { get; set; }
	}

	public class SpellCheckerCustomDictionary : SpellCheckerDictionaryBase
	{
		public string AlphabetPath { get; set; }
	}

	public class CheckAsYouTypeOptions
	{
		public bool CheckControlsInParentContainer { get; set; }
	}

	public class SpellChecker : Component
	{
		public SpellChecker(IContainer container) { container?.Add(this); }
		public CheckAsYouTypeOptions CheckAsYouTypeOptions { get; } = new CheckAsYouTypeOptions();
		public CultureInfo Culture { get; set; }
		public List<SpellCheckerDictionaryBase> Dictionaries { get; } = new List<SpellCheckerDictionaryBase>();
		public Control ParentContainer { get; set; }
		public SpellCheckMode SpellCheckMode { get; set; }
	}
}
