/*
 * Declares the signature for a filter test: given the entered text and one item, return true or
 * false.
 */
namespace Cyvevia.Bureau.Base.Controls.FilterableComboBox
{
    public delegate bool CustomFilterDelegate(string text, object item);
}
