/*
 * Edits one filter condition through a link that toggles And/Or, a value editor and a delete
 * button. The value editor is one of three controls placed in the same table cell: a field combo,
 * a text box and a date picker. ChangeUIType shows the one matching the item's MapField and loads
 * the current value into it. Change handlers write straight back into
 * MapFilterItem.Value.Expression, with lockChanges guarding them so that programmatic loads are
 * not echoed back. ValidateFilter checks the stored expression for each field and marks the
 * offending editor through the ErrorProvider, and MapFilterItem must be set before any handler
 * runs.
 */
using System;
using System.Windows.Forms;
using Manager.Model.Entity.Filters;
using MapFilterItemField = Manager.Model.Entity.Filters.MapFilterItemFieldType;

namespace Manager.View.Map.Filters
{
    public class MapFilterItemControl : UserControl
    {
        private MapFilterItem item;
        /// <summary>
        /// True while ChangeUIType fills the editors, so their change events do not overwrite the
        /// item with partly loaded values.
        /// </summary>
        private bool lockChanges;
        private MapFilterGroup _mapFilterGroup;
        public event EventHandler DeleteItemClick;

        public MapFilterGroup ParentMapFilterGroupItem
        {
            get
            {
                return _mapFilterGroup;
            }
            set
            {
                _mapFilterGroup = value;
            }
        }
        public MapFilterItem MapFilterItem
        {
            get
            {
                return item;
            }
            set
            {
                item = value;
            }
        }

        private void ChangeUIType()
        {
            // Read before the switch because both the date branch and the text branch render it.
            var value = item.Value.Expression;
            lockChanges = true;
            switch (item.MapField)
            {
                case MapFilterItemField.Criticality:
                // Both fields pick from the combo list built by InitFields.
                case MapFilterItemField.Status:
                    {
                        cmbFields.Visible = true;
                        txtValue.Visible = false;
                        dtPicker.Visible = false;
                        cmbFields.SelectedIndex = GetFieldIndex(item.MapField);
                    }
                    break;
                case MapFilterItemField.DateTime:
                    {
                        cmbFields.Visible = false;
                        txtValue.Visible = false;
                        dtPicker.Visible = true;
                        dtPicker.Format = DateTimePickerFormat.Custom;
                        dtPicker.CustomFormat = "dd/MM/yyyy HH:mm:ss";
                        dtPicker.Size = new System.Drawing.Size(150, 20);


                        // A stored DateTime is used directly; any other value, such as text
                        // written by the text box, is parsed from its string form using the
                        // current culture. An empty or unreadable value leaves the picker as it is.
                        var date = value as DateTime?;
                        DateTime parsed;
                        if (date == null && value != null && DateTime.TryParse(value.ToString(), out parsed))
                        {
                            date = parsed;
                        }
                        
                        if (date != null)
                        {
                            dtPicker.Value = date.Value;
                        }
                    }
                    break;
                default:
                    {
                        txtValue.Visible = true;
                        cmbFields.Visible = false;
                        dtPicker.Visible = false;
                        if (value != null)
                        {
                            txtValue.Text = value.ToString();
                        }
                        else
                        {
                            txtValue.Text = string.Empty;
                        }
                    }
                    break;
            }
            lockChanges = false;
        }

        /// <summary>
        /// Returns the item's own MapField as a list position, or 0 when no item is set; the
        /// position lines up only because InitFields adds entries in enum order starting at 0.
        /// </summary>
        private int GetFieldIndex(MapFilterItemField mapFilterItemField)
        {
            return item == null ? 0 : (int)item.MapField;
        }


        public MapFilterItemControl()
        {
            InitializeComponent();

            InitFields();
        }

        void InitFields()
        {                                    
            // Adds one combo entry for each MapFilterItemField value, counting up from 0 and
            // stopping at the first undefined value. Values must therefore run without gaps from
            // 0, with at most 99 listed, and a gap hides every later value.
            for (int i = 0; i < 99; i++)
            {                
                MapFilterItemField field = (MapFilterItemField)i;
                if (!Enum.IsDefined(typeof(MapFilterItemField), field))
                    break;
                var fi = field.GetType().GetField(field.ToString());
                // Each enum member must carry a LabelAttribute; without one the [0] index throws
                // and the constructor fails.
                var name = fi.GetCustomAttributes(typeof(LabelAttribute), false)[0] as LabelAttribute;                
                cmbFields.Items.Add(new ComboboxItem() { Index = i, Value = name.Text });
            }
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            if (DeleteItemClick != null)
            {
                DeleteItemClick(this, e);
            }
        }

        private void cmbFields_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!lockChanges)
            {
                // The combo position is cast straight to the enum, relying on the order that
                // InitFields produced; the expression keeps its number, which ValidateFilter reads.
                MapFilterItemField map = (MapFilterItemField)cmbFields.SelectedIndex;
                item.MapField = map;
                item.Value.Expression = (int)map;
            }
        }

        private void lblLogicOperator_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Flips between And and Or, and the label then shows the enum name.
            item.LogicalOperator = item.LogicalOperator == LogicalOperatorType.And ? LogicalOperatorType.Or : LogicalOperatorType.And;
            lblLogicOperator.Text = item.LogicalOperator.ToString();
        }

        private void txtValue_TextChanged(object sender, EventArgs e)
        {
            if (!lockChanges)
            {
                item.Value.Expression = txtValue.Text;
            }
        }

        private void dtPicker_ValueChanged(object sender, EventArgs e)
        {
            if (!lockChanges)
            {
                DateTime date;
                // Round-trips the picker value through its string form, so on success Expression
                // holds a DateTime and otherwise it holds the text.
                if (DateTime.TryParse(dtPicker.Value.ToString(), out date))
                {
                    item.Value.Expression = date;
                }
                else
                {
                    item.Value.Expression = dtPicker.Value.ToString();
                }
            }
        }

        /// <summary>
        /// Returns false at the first rule that fails. Status and Criticality need an expression
        /// that parses as a number. Code, Title and Tag need non-empty text that does not parse as
        /// a number, so "123" fails and "A-12" passes. Any other field, including DateTime, passes
        /// without checks.
        /// </summary>
        public bool ValidateFilter()
        {
            error.SetError(cmbFields, string.Empty);
            error.SetError(txtValue, string.Empty);
            if (item.MapField == MapFilterItemField.Status)
            {
                double value;
                if (!double.TryParse(Convert.ToString(item.Value.Expression), out value))
                {
                    error.SetError(cmbFields, "Escolha situação");
                    return false;
                }
            }

            if (item.MapField == MapFilterItemField.Criticality)
            {
                double value;
                if (!double.TryParse(Convert.ToString(item.Value.Expression), out value))
                {
                    error.SetError(cmbFields, "Escolha segurança");
                    return false;
                }
            }

            if (item.MapField == MapFilterItemField.Code || 
                item.MapField == MapFilterItemField.Title ||
                item.MapField == MapFilterItemField.Tag)
            {
                double value;
                if (double.TryParse(Convert.ToString(item.Value.Expression), out value))
                {
                    error.SetError(txtValue, "Entre com um valor válido");
                    return false;
                }

                // Reached only when the text is not numeric, so an empty string, which does not
                // parse as a number, fails here.
                if(string.IsNullOrEmpty(Convert.ToString(item.Value.Expression)))
                {
                    error.SetError(txtValue, "Entre com um valor válido");
                    return false;
                }
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MapFilterItemControl));
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
            this.cmbFields = new System.Windows.Forms.ComboBox();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.lblLogicOperator = new System.Windows.Forms.LinkLabel();
            this.btDelete = new System.Windows.Forms.PictureBox();
            this.dtPicker = new System.Windows.Forms.DateTimePicker();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 73F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.Controls.Add(this.cmbFields, 1, 0);
            tableLayoutPanel1.Controls.Add(this.txtValue, 1, 0);
            tableLayoutPanel1.Controls.Add(this.lblLogicOperator, 0, 0);
            tableLayoutPanel1.Controls.Add(this.btDelete, 2, 0);
            tableLayoutPanel1.Controls.Add(this.dtPicker, 1, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(450, 25);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // cmbFields
            // 
            this.cmbFields.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.cmbFields.FormattingEnabled = true;
            this.cmbFields.Location = new System.Drawing.Point(76, 2);
            this.cmbFields.Name = "cmbFields";
            this.cmbFields.Size = new System.Drawing.Size(346, 21);
            this.cmbFields.TabIndex = 2;
            this.cmbFields.SelectedIndexChanged += new System.EventHandler(this.cmbFields_SelectedIndexChanged);
            // 
            // txtValue
            // 
            this.txtValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)
                        | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtValue.Location = new System.Drawing.Point(76, 2);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(346, 20);
            this.txtValue.TabIndex = 3;
            this.txtValue.TextChanged += new System.EventHandler(this.txtValue_TextChanged);
            // 
            // lblLogicOperator
            // 
            this.lblLogicOperator.AutoSize = true;
            this.lblLogicOperator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLogicOperator.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblLogicOperator.Location = new System.Drawing.Point(3, 0);
            this.lblLogicOperator.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblLogicOperator.Name = "lblLogicOperator";
            this.lblLogicOperator.Size = new System.Drawing.Size(67, 25);
            this.lblLogicOperator.TabIndex = 4;
            this.lblLogicOperator.TabStop = true;
            this.lblLogicOperator.Text = "e";
            this.lblLogicOperator.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLogicOperator.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblLogicOperator_LinkClicked);
            // 
            // btDelete
            // 
            this.btDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.btDelete.BackgroundImage = (System.Drawing.Image)(resources.GetObject("btDelete.BackgroundImage"));
            this.btDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btDelete.Location = new System.Drawing.Point(428, 2);
            this.btDelete.Name = "btDelete";
            this.btDelete.Size = new System.Drawing.Size(17, 19);
            this.btDelete.TabIndex = 5;
            this.btDelete.TabStop = false;
            this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
            // 
            // dtPicker
            // 
            this.dtPicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom)));
            this.dtPicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtPicker.Location = new System.Drawing.Point(76, 2);
            this.dtPicker.Name = "dtPicker";
            this.dtPicker.Size = new System.Drawing.Size(144, 20);
            this.dtPicker.TabIndex = 6;
            this.dtPicker.ValueChanged += new System.EventHandler(this.dtPicker_ValueChanged);
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // MapFilterItemControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(tableLayoutPanel1);
            this.Name = "MapFilterItemControl";
            this.Size = new System.Drawing.Size(450, 25);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.LinkLabel lblLogicOperator;
        private System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.ComboBox cmbFields;
        private System.Windows.Forms.ErrorProvider error;
        private System.Windows.Forms.PictureBox btDelete;
        private System.Windows.Forms.DateTimePicker dtPicker;
    }
}
