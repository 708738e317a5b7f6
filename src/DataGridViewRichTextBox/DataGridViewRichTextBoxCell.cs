using System.ComponentModel;
using System.Windows.Forms;

namespace TelsaNix.DataGridViewRichTextBox
{
    /// <summary>
    /// A grid cell for a column that holds RTF markup: it shows the text that the markup renders.
    /// </summary>
    public class DataGridViewRichTextBoxCell : DataGridViewTextBoxCell
    {
        private static readonly RichTextBox box = new RichTextBox();

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            string rtf = value as string;
            if (rtf == null || !rtf.StartsWith("{\\rtf"))
            {
                return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            }
            box.Rtf = rtf;
            return box.Text;
        }
    }
}
