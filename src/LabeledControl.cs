/*
 * A user control that pairs a title label with one content control in a table layout, placing the
 * content to the right of the title or below it. The title sits in the first cell, and its column
 * and row size to fit it. SetContent adds the content in a second column or row that takes the
 * remaining space. Changing TitleSectionLocation after content exists removes that second column
 * or row and rebuilds it. Resizing the table re-fits the content.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Velnelia.Windows.Forms
{
    public class LabeledControl : UserControl
    {
        public LabeledControl()
        {
            InitializeComponent();
            InitializeTableLaoutPanelRoot();
        }

        [Browsable(false)]
        public ColumnStyle FirstColumnStyle
        {
            get { return tableLayoutPanelRoot.ColumnStyles[0]; }
        }

        [Browsable(false)]
        public RowStyle FirstRowStyle
        {
            get { return tableLayoutPanelRoot.RowStyles[0]; }
        }

        [Browsable(true)]
        [Category("Appearance")]
        public string TitleText
        {
            get { return labelTitle.Text; }
            set { labelTitle.Text = value; }
        }

        [Browsable(true)]
        [Category("Appearance")]
        public Font TitleFont
        {
            get { return labelTitle.Font; }
            set { labelTitle.Font = value; }
        }

        [Browsable(true)]
        [Category("Appearance")]
        public Color TitleForeColor
        {
            get { return labelTitle.ForeColor; }
            set { labelTitle.ForeColor = value; }
        }

        [Browsable(true)]
        [Category("Appearance")]
        public Color TitleBackColor
        {
            get { return labelTitle.BackColor; }
            set { labelTitle.BackColor = value; }
        }

        [Browsable(true)]
        [Category("Layout")]
        public DockStyle TitleDock
        {
            get { return labelTitle.Dock; }
            set { labelTitle.Dock = value; }
        }

        [Browsable(true)]
        [Category("Layout")]
        public AnchorStyles TitleAnchor
        {
            get { return labelTitle.Anchor; }
            set { labelTitle.Anchor = value; }
        }

        [Browsable(true)]
        [DefaultValue(TitleSectionLocation.Top)]
        [Category("Layout")]
        public TitleSectionLocation TitleSectionLocation
        {
            get { return titleSectionLocation; }
            set { SetTitleSectionLocation(value); }
        }
        private TitleSectionLocation titleSectionLocation = TitleSectionLocation.Top;

        private void InitializeTableLaoutPanelRoot()
        {
            // InitializeComponent creates row 0 as 100 percent. Switching it to AutoSize lets the
            // second row, added later, take the remaining height.
            FirstColumnStyle.SizeType = SizeType.AutoSize;
            FirstRowStyle.SizeType = SizeType.AutoSize;
        }

        private void SetTitleSectionLocation(TitleSectionLocation value)
        {
            titleSectionLocation = value;
            // Before SetContent is called, only the value is stored, and DoSetContent reads it
            // later.
            if(ContentControl == null) { return; }
            ClearContentSection();
            DoSetContent();
        }

        private void ClearContentSection()
        {
            ClearContentSectionsColumnAndRow();
            tableLayoutPanelRoot.Controls.Remove(ContentControl);
        }

        private void ClearContentSectionsColumnAndRow()
        {
            // Returns the table to its single title cell. The guards skip removal when no second
            // style exists.
            tableLayoutPanelRoot.ColumnCount = 1;
            tableLayoutPanelRoot.RowCount = 1;
            if (2 <= tableLayoutPanelRoot.ColumnStyles.Count) { tableLayoutPanelRoot.ColumnStyles.RemoveAt(1); }
            if (2 <= tableLayoutPanelRoot.RowStyles.Count) { tableLayoutPanelRoot.RowStyles.RemoveAt(1); }
        }

        private void DoSetContent()
        {
            // Any value other than Left puts the content below the title.
            if (titleSectionLocation == TitleSectionLocation.Left)
            {
                tableLayoutPanelRoot.ColumnCount = 2;
                tableLayoutPanelRoot.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
                tableLayoutPanelRoot.Controls.Add(ContentControl, 1, 0);
                ContentControl.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            }
            else
            {
                tableLayoutPanelRoot.RowCount = 2;
                tableLayoutPanelRoot.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
                tableLayoutPanelRoot.Controls.Add(ContentControl, 0, 1);
                ContentControl.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            }
            // Fill makes the content occupy its whole cell in either layout.
            ContentControl.Dock = DockStyle.Fill;

        }


        public void SetContent(Control content)
        {
            // A second call throws. Content that already exists is repositioned through
            // TitleSectionLocation instead.
            if(ContentControl != null)
            {
                throw new InvalidOperationException("SetContentは2度呼び出さないでください。");
            }
            ContentControl = content;
            DoSetContent();
            // Tab index 1 places the content after the title label, which has 0.
            content.TabIndex = 1;
            AdjustContentSize();
        }

        private Control ContentControl;

        /// <summary>
        /// Runs on every resize of the table once content exists.
        /// </summary>
        private void tableLayoutPanelRoot_SizeChanged(object sender, EventArgs e)
        {
            if (ContentControl != null) { AdjustContentSize(); }
        }

        private void AdjustContentSize()
        {
            // Shrinking to 0x0 before docking again means the Fill layout starts from an empty
            // size rather than the content's previous one.
            ContentControl.Size = new Size(0, 0);
            ContentControl.Dock = DockStyle.Fill;
        }

        #region gen by VS

        private IContainer components;
        private TableLayoutPanel tableLayoutPanelRoot;
        private Label labelTitle;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            labelTitle = new Label();
            tableLayoutPanelRoot = new TableLayoutPanel();
            tableLayoutPanelRoot.SuspendLayout();
            SuspendLayout();

            labelTitle.Anchor = AnchorStyles.Left;
            labelTitle.AutoSize = true;
            labelTitle.Location = new Point(3, 14);
            labelTitle.Name = "labelTitle";
            labelTitle.Size = new Size(25, 12);
            labelTitle.TabIndex = 0;
            labelTitle.Text = "title";

            tableLayoutPanelRoot.ColumnCount = 1;
            tableLayoutPanelRoot.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanelRoot.Controls.Add(labelTitle, 0, 0);
            tableLayoutPanelRoot.Dock = DockStyle.Fill;
            tableLayoutPanelRoot.Location = new Point(0, 0);
            tableLayoutPanelRoot.Name = "tableLayoutPanelRoot";
            tableLayoutPanelRoot.RowCount = 1;
            tableLayoutPanelRoot.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanelRoot.Size = new Size(80, 40);
            tableLayoutPanelRoot.TabIndex = 0;
            tableLayoutPanelRoot.SizeChanged += new EventHandler(tableLayoutPanelRoot_SizeChanged);

            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanelRoot);
            Name = "LabeledControl";
            Size = new Size(80, 40);
            tableLayoutPanelRoot.ResumeLayout(false);
            tableLayoutPanelRoot.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }

}
