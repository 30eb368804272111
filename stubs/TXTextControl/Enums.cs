// Stand-in of the TX Text Control (not the real product): enumerations the suite names.
using System;

namespace TXTextControl
{
	public enum StreamType { RichTextFormat, MSWord, PlainText, HTMLFormat, XMLFormat, AdobePDF, InternalFormat, All }

	public enum StringStreamType { RichTextFormat, PlainText, HTMLFormat }

	public enum BinaryStreamType { InternalUnicodeFormat, InternalFormat, MSWord, AdobePDF }

	[Flags]
	public enum FindOptions { None = 0, MatchCase = 1, NoMessageBox = 2, Reverse = 4, MatchWholeWord = 8 }

	public enum ViewMode { Normal, PageView, PrintLayout }

	public enum EditMode { Edit, ReadOnly, ReadAndSelect }

	[Flags]
	public enum HeaderFooterType { Header = 1, FirstPageHeader = 2, Footer = 4, FirstPageFooter = 8 }

	public enum HorizontalAlignment { Left, Center, Right, Justify }

	public enum VerticalAlignment { Top, Center, Bottom }

	/// <summary>Lines drawn around a paragraph (flags).</summary>
	[Flags]
	public enum Frame { None = 0, Left = 1, Right = 2, TopLine = 4, Below = 8, FrameTop = 4, BoxFrame = 15 }

	public enum FrameStyle { Single, Double, DoubledLine, DoubleLineWithShadow, Sides }

	public enum TableAddPosition { Before, After }

	public enum TabType { LeftTab, RightTab, CenterTab, DecimalTab }

	public enum CssSaveMode { None, CreateFile, OverwriteFile, Inline }

	public enum Button
	{
		None, FontName, FontSize, Bold, Italic, Underline, AlignLeft, AlignCenter, AlignRight, AlignJustify,
		TextColor, Numbering, Indent, Bullets, LineSpacing1, LineSpacing15, LineSpacing2, LineSpacingExact, ComboBox
	}
}
