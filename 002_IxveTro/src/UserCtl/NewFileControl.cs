using System;
using System.Drawing;
using System.Windows.Forms;

namespace IxveTro.UserCtl
{
    /// <summary>
    /// The "New" page of the File menu: one button per project type ("GEM", "GEM 300"). A click
    /// raises OnButtonClick with the button's text as Item; RtfText is shown beside the buttons.
    /// </summary>
    public class NewFileControl : UserControl
    {
        public class NewFileClickEventArgs : EventArgs
        {
            public NewFileClickEventArgs(string item) { Item = item; }
            public string Item { get; private set; }
        }

        public delegate void NewFileClickEventHandler(object sender, NewFileClickEventArgs e);

        public event NewFileClickEventHandler OnButtonClick;

        private readonly FlowLayoutPanel _buttonPanel = new FlowLayoutPanel();
        private readonly RichTextBox _richTextBox = new RichTextBox();
        private string _rtfText;

        public NewFileControl()
        {
            _buttonPanel.Dock = DockStyle.Top;
            _buttonPanel.AutoSize = true;
            _buttonPanel.Padding = new Padding(10);
            foreach (string item in new[] { "GEM", "GEM 300" })
            {
                Button button = new Button { Text = item, Name = "btn" + item.Replace(" ", ""), Size = new Size(120, 60), ForeColor = SystemColors.ControlText };
                button.Click += (s, e) => OnButtonClick?.Invoke(this, new NewFileClickEventArgs(((Button)s).Text));
                _buttonPanel.Controls.Add(button);
            }
            _richTextBox.Dock = DockStyle.Fill;
            _richTextBox.ReadOnly = true;
            _richTextBox.BorderStyle = BorderStyle.None;
            _richTextBox.ForeColor = SystemColors.ControlText;
            Controls.Add(_richTextBox);
            Controls.Add(_buttonPanel);
        }

        /// <summary>The description shown under the buttons, as RTF; null or empty shows nothing.</summary>
        public string RtfText
        {
            get { return _rtfText; }
            set
            {
                _rtfText = value;
                if (string.IsNullOrEmpty(value))
                    _richTextBox.Clear();
                else
                    _richTextBox.Rtf = value;
            }
        }
    }
}
