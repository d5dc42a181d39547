/*
 * Provides a modal dialog that edits one MapObjectsLT2 symbol's color, outline color, size and
 * style. The constructor fills the style list for the shape type, and assigning Symbol afterwards
 * loads the symbol's values into the controls. The color buttons only repaint themselves; OK
 * copies the button colors, parsed size and resolved style back into the symbol. Symbol must be
 * set before the color buttons or OK are clicked, since their handlers read through it.
 */
namespace MOLTLegend
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using MapObjectsLT2;

    public class LegendItemProps : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TextBox txtThickness;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkHollow;
        private System.Windows.Forms.Button bColor;
        private System.Windows.Forms.Button bOutlineColor;
        private System.Windows.Forms.ColorDialog colorDlg;
        private System.Windows.Forms.Button bOK;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.ComboBox cmbStyle;

        /// <summary>
        /// The symbol being edited, changed in place by OK; null until the Symbol setter runs.
        /// </summary>
        private MapObjectsLT2.Symbol _Symbol;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Other shape types leave the list empty, so the setter finds no selectable entry.
        /// </summary>
        public LegendItemProps(MapObjectsLT2.ShapeTypeConstants shapeType)
        {
            InitializeComponent();

            if (shapeType == MapObjectsLT2.ShapeTypeConstants.moShapeTypePoint)
            {
                cmbStyle.Items.Add("Circle");
                cmbStyle.Items.Add("Square");
                cmbStyle.Items.Add("Triangle");
                cmbStyle.Items.Add("Cross");
                cmbStyle.Items.Add("TrueType");
            }
            else if (shapeType == MapObjectsLT2.ShapeTypeConstants.moShapeTypeLine)
            {
                cmbStyle.Items.Add("Solid Line");
                cmbStyle.Items.Add("Dash Line");
                cmbStyle.Items.Add("Dot Line");
                cmbStyle.Items.Add("Dash Dot Line");
                cmbStyle.Items.Add("Dash Dot Dot Line");
            }
            else if (shapeType == MapObjectsLT2.ShapeTypeConstants.moShapeTypePolygon)
            {
                cmbStyle.Items.Add("Solid");
                cmbStyle.Items.Add("Transparent");
                cmbStyle.Items.Add("Horizontal");
                cmbStyle.Items.Add("Vertical");
                cmbStyle.Items.Add("Upward Diagonal");
                cmbStyle.Items.Add("Downward Diagonal");
                cmbStyle.Items.Add("Cross");
                cmbStyle.Items.Add("Diagonal Cross");
                cmbStyle.Items.Add("Light Gray Fill");
                cmbStyle.Items.Add("Gray Fill");
                cmbStyle.Items.Add("Dark Gray Fill");
            }
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// OK and Cancel set DialogResult, so either click closes the dialog with that result
        /// unless a handler resets it.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtThickness = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chkHollow = new System.Windows.Forms.CheckBox();
            this.bColor = new System.Windows.Forms.Button();
            this.bOutlineColor = new System.Windows.Forms.Button();
            this.cmbStyle = new System.Windows.Forms.ComboBox();
            this.colorDlg = new System.Windows.Forms.ColorDialog();
            this.bOK = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtThickness
            // 
            this.txtThickness.Location = new System.Drawing.Point(104, 16);
            this.txtThickness.Name = "txtThickness";
            this.txtThickness.Size = new System.Drawing.Size(32, 20);
            this.txtThickness.TabIndex = 0;
            this.txtThickness.Text = "1";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Thickness/Size:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(232, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Style:";
            // 
            // chkHollow
            // 
            this.chkHollow.Location = new System.Drawing.Point(152, 14);
            this.chkHollow.Name = "chkHollow";
            this.chkHollow.Size = new System.Drawing.Size(64, 24);
            this.chkHollow.TabIndex = 3;
            this.chkHollow.Text = "Hollow?";
            // 
            // bColor
            // 
            this.bColor.Location = new System.Drawing.Point(24, 56);
            this.bColor.Name = "bColor";
            this.bColor.Size = new System.Drawing.Size(96, 23);
            this.bColor.TabIndex = 4;
            this.bColor.Text = "Color";
            this.bColor.Click += new System.EventHandler(this.bColor_Click);
            // 
            // bOutlineColor
            // 
            this.bOutlineColor.Location = new System.Drawing.Point(128, 56);
            this.bOutlineColor.Name = "bOutlineColor";
            this.bOutlineColor.Size = new System.Drawing.Size(96, 23);
            this.bOutlineColor.TabIndex = 5;
            this.bOutlineColor.Text = "Outline Color";
            this.bOutlineColor.Click += new System.EventHandler(this.bOutlineColor_Click);
            // 
            // cmbStyle
            // 
            this.cmbStyle.Location = new System.Drawing.Point(264, 16);
            this.cmbStyle.Name = "cmbStyle";
            this.cmbStyle.Size = new System.Drawing.Size(121, 21);
            this.cmbStyle.TabIndex = 6;
            // 
            // bOK
            // 
            this.bOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bOK.Location = new System.Drawing.Point(160, 88);
            this.bOK.Name = "bOK";
            this.bOK.TabIndex = 7;
            this.bOK.Text = "OK";
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // bCancel
            // 
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(240, 88);
            this.bCancel.Name = "bCancel";
            this.bCancel.TabIndex = 8;
            this.bCancel.Text = "Cancel";
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // LegendItemProps
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(464, 117);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.cmbStyle);
            this.Controls.Add(this.bOutlineColor);
            this.Controls.Add(this.bColor);
            this.Controls.Add(this.chkHollow);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtThickness);
            this.Name = "LegendItemProps";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LegendItemProps";
            this.ResumeLayout(false);

        }

        private void bColor_Click(object sender, System.EventArgs e)
        {
            // The picker starts from the symbol's saved color, not the button's, so a repeated
            // pick ignores the first one.
            colorDlg.Color = ColorTranslator.FromOle((int)Symbol.Color);
            if (colorDlg.ShowDialog(this) == DialogResult.OK) {
                bColor.BackColor = colorDlg.Color;
            }
            
        }

        private void bOutlineColor_Click(object sender, System.EventArgs e)
        {
            colorDlg.Color = ColorTranslator.FromOle((int)Symbol.OutlineColor);
            if (colorDlg.ShowDialog(this) == DialogResult.OK) {
                bOutlineColor.BackColor = colorDlg.Color;
            } 
            
        }

        /// <summary>
        /// Size text that is not a number keeps the dialog open and changes nothing. A change to
        /// the hollow box sets style 1 when checked and 0 when cleared; otherwise the style list's
        /// choice is the style.
        /// </summary>
        private void bOK_Click(object sender, System.EventArgs e)
        {
            short size;
            // Text outside the short range, such as 70000, fails here too.
            if (!short.TryParse(txtThickness.Text, out size)) { DialogResult = DialogResult.None; return; }
            // Untouched buttons still hold the setter's colors, so they write back the same
            // values.
            Symbol.Color = (uint)ColorTranslator.ToOle(bColor.BackColor);
            Symbol.OutlineColor = (uint)ColorTranslator.ToOle(bOutlineColor.BackColor);
            Symbol.Size = size;
            short style = Symbol.Style;
            // For example, a transparent symbol with the box cleared becomes solid whatever the
            // list shows; with the box unchanged, the third polygon entry gives style 2.
            if (chkHollow.Checked != (style == (short)FillStyleConstants.moTransparentFill)) style = (short)(chkHollow.Checked ? FillStyleConstants.moTransparentFill : FillStyleConstants.moSolidFill);
            else if (cmbStyle.SelectedIndex >= 0) style = (short)cmbStyle.SelectedIndex;
            Symbol.Style = style;
        }

        /// <summary>
        /// bCancel's DialogResult closes the dialog; the symbol is not touched.
        /// </summary>
        private void bCancel_Click(object sender, System.EventArgs e)
        {
            return;
        }

        public MapObjectsLT2.Symbol Symbol
        {
            get { return _Symbol; }
            set 
            { 
                _Symbol = value;
                bColor.BackColor =  ColorTranslator.FromOle((int)_Symbol.Color);
                bOutlineColor.BackColor = ColorTranslator.FromOle((int)_Symbol.OutlineColor);
                txtThickness.Text = Convert.ToString(Symbol.Size);
                // List position is taken as the style value; for instance style 6 on a line
                // symbol, whose list has five entries, shows no selection.
                cmbStyle.SelectedIndex = Symbol.Style < cmbStyle.Items.Count ? Symbol.Style : -1;
                chkHollow.Checked = _Symbol.Style == (short)FillStyleConstants.moTransparentFill;
            }
        }
    }
}
