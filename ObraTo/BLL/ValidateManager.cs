/*
 * Reads a decimal from a TextBox after trimming it and removing every comma, so " 12,345.6 "
 * parses as 12345.6. On bad input both overloads show a warning box, focus the box and throw a
 * bare Exception so the caller stops. They differ only in how they treat empty text.
 */
using System;
using System.Windows.Forms;

namespace ObraTo.BLL
{
    public class ValidateManager
    {
        /// <summary>
        /// An empty box is filled with defaultValue, which is also returned. No sign or range check
        /// is made.
        /// </summary>
        public static decimal GetValueFromTextBox(TextBox textBox, string fieldName, decimal defaultValue)
        {
            string item = textBox.Text.Trim();
            item = item.Replace(",", "");
            if (item == "")
            {
                textBox.Text = defaultValue.ToString();
                return defaultValue;
            }
            else
            {
                decimal money;
                if (decimal.TryParse(item, out money) == false)
                {
                    MessageBox.Show("提示：" + fieldName + "无效数据", "个税精灵", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox.SelectAll();
                    textBox.Focus();
                    throw new Exception();
                }
                return money;
            }
        }

        /// <summary>
        /// Here empty text is an error rather than a default.
        /// </summary>
        public static decimal GetValueFromTextBox(TextBox textBox, string fieldName)
        {
            string item = textBox.Text.Trim();
            item = item.Replace(",", "");
            if (item == "")
            {
                MessageBox.Show("提示：" + fieldName + "不能为空", "个税精灵", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox.Focus();
                throw new Exception();
            }
            else
            {
                decimal money;
                if (decimal.TryParse(item, out money) == false)
                {
                    MessageBox.Show("提示：" + fieldName + "无效数据", "个税精灵", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox.SelectAll();
                    textBox.Focus();
                    throw new Exception();
                }
                return money;
            }
        }
    }
}
