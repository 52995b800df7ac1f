// Stand-in for the gnCommonControls library (outside code not available here): the four
// controls LorroRio's forms use, with only the members the forms set.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace gnCommonControls
{
    /// <summary>Keeps the control's own colours and swaps in the focused ones while it has focus.</summary>
    internal class FocusColors
    {
        public Color FocusedBackColor = Color.LemonChiffon;
        public Color FocusedForeColor = Color.Black;
        private Color back, fore;

        public void Enter(Control c)
        {
            back = c.BackColor;
            fore = c.ForeColor;
            c.BackColor = FocusedBackColor;
            c.ForeColor = FocusedForeColor;
        }

        public void Leave(Control c)
        {
            c.BackColor = back;
            c.ForeColor = fore;
        }
    }

    public class gnTextBoxCtrl : TextBox
    {
        private readonly FocusColors colors = new FocusColors();
        public Color FocusedBackColor { get { return colors.FocusedBackColor; } set { colors.FocusedBackColor = value; } }
        public Color FocusedForeColor { get { return colors.FocusedForeColor; } set { colors.FocusedForeColor = value; } }
        protected override void OnEnter(EventArgs e) { colors.Enter(this); base.OnEnter(e); }
        protected override void OnLeave(EventArgs e) { colors.Leave(this); base.OnLeave(e); }
    }

    public class gnComboBoxCtrl : ComboBox
    {
        private readonly FocusColors colors = new FocusColors();
        public Color FocusedBackColor { get { return colors.FocusedBackColor; } set { colors.FocusedBackColor = value; } }
        public Color FocusedForeColor { get { return colors.FocusedForeColor; } set { colors.FocusedForeColor = value; } }
        protected override void OnEnter(EventArgs e) { colors.Enter(this); base.OnEnter(e); }
        protected override void OnLeave(EventArgs e) { colors.Leave(this); base.OnLeave(e); }
    }

    /// <summary>A combo box whose drop-down list shows the columns named in DisplayMemberColList side by side.</summary>
    public class gnComboBoxCtrlEx : gnComboBoxCtrl
    {
        private string[] displayMemberColList = new string[0];

        public string[] DisplayMemberColList
        {
            get { return displayMemberColList; }
            set
            {
                displayMemberColList = value ?? new string[0];
                DrawMode = displayMemberColList.Length > 0 ? DrawMode.OwnerDrawFixed : DrawMode.Normal;
                if (displayMemberColList.Length > 0)
                    DropDownWidth = Math.Max(Width, 120 * displayMemberColList.Length);
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                DataRowView row = Items[e.Index] as DataRowView;
                bool inList = (e.State & DrawItemState.ComboBoxEdit) == 0;
                using (Brush brush = new SolidBrush(e.ForeColor))
                {
                    if (row == null || !inList)
                        e.Graphics.DrawString(GetItemText(Items[e.Index]), e.Font, brush, e.Bounds);
                    else
                    {
                        int width = e.Bounds.Width / displayMemberColList.Length;
                        for (int i = 0; i < displayMemberColList.Length; i++)
                        {
                            object value = row[displayMemberColList[i]];
                            string text = value is DateTime ? ((DateTime)value).ToShortDateString() : Convert.ToString(value);
                            e.Graphics.DrawString(text, e.Font, brush, new RectangleF(e.Bounds.X + i * width, e.Bounds.Y, width, e.Bounds.Height));
                        }
                    }
                }
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public class gnDateTimePicker : DateTimePicker, ISupportInitialize
    {
        /// <summary>Set by the designer; the picker always holds a date.</summary>
        public bool AllowNull { get; set; }
        /// <summary>Set by the designer; the drop-down calendar shows no week numbers.</summary>
        public bool ShowWeekNumbers { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
