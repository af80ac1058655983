/*
 * Four name constants equal to their identifiers; the m_ prefix on m_Pen and m_Triangle is part of
 * the stored text.
 */
using System.Windows;

namespace Cyvevia.Bureau.DragDrop.Metadata
{
	public static class DropTargetInsertionAdornerMetadata
	{
		public const string OnRender = "OnRender";
		public const string DrawTriangle = "DrawTriangle";
		public const string m_Pen = "m_Pen";
		public const string m_Triangle = "m_Triangle";
	}
}
