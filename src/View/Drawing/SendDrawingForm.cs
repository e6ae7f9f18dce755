/*
 * Fixed-size dialog for sending a drawing. It shows a coordinate chooser, the drawing name, its
 * number and a caravan count, all filled through write-only properties, and raises SendClick when
 * OK is pressed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Manager.Entity.Users;
using Manager.View.CustomControls;

namespace Manager.View.Drawing
{
    public class SendDrawingForm : Core.BaseComponent, ISendDrawingForm
    {
        /// <summary>
        /// Raised from btOK_Click; SendDrawingMediator subscribes to it when it registers and
        /// answers by issuing the send command.
        /// </summary>
        public event EventHandler SendClick;

        private System.ComponentModel.IContainer components = null;
        private ChooseCoordinate coordinateChooser;
        private Button btCancel;
        private Button btOK;
        /// <summary>
        /// Starts with the same prefix that ResourceCaravansSentToday writes, so before the first
        /// write it shows the prefix with no count.
        /// </summary>
        private Label txtResourceCaravansSentToday;
        private Label label2;
        private Label txtDrawing;
        private Label txtDrawingNumber;
        private Label lblNumberOfDrawing;

        public SendDrawingForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the controls only exist from then on. The
            // game's names replace the designer's window title and label text.
            Text = Model.Games.Game.Instance.GetName(Model.Games.Game.Names.COMPONENT_SENDDRAWING_TEXT);
            lblNumberOfDrawing.Text = Model.Games.Game.Instance.GetName(Model.Games.Game.Names.COMPONENT_SENDDRAWING_NUMBEROFDRAWING);
        }

        /// <summary>
        /// Names SendDrawingMediator as the mediator type for this form.
        /// </summary>
        public override IList<Type> Mediators { get { return new[] { typeof(SendDrawingMediator) }; } }

        /// <summary>
        /// The target chosen in the coordinate chooser; the mediator reads it when sending.
        /// </summary>
        public BaseNote BaseNote
        {
            get { return coordinateChooser.BaseNote; }
            set { coordinateChooser.BaseNote = value; }
        }

        /// <summary>
        /// Each write replaces the whole label text, so the prefix is never repeated.
        /// </summary>
        public int ResourceCaravansSentToday { set { txtResourceCaravansSentToday.Text = @"Resource Caravans Sent Today: " + value; } }

        /// <summary>
        /// Shown in txtDrawing, which starts empty with AutoSize and grows to fit the text.
        /// </summary>
        public string DrawingName { set { txtDrawing.Text = value; } }

        /// <summary>
        /// The mediator passes the loaded number unchanged, so 3 shows "of 3", while the command it
        /// sends later gets 2.
        /// </summary>
        public int DrawingNumber { set { txtDrawingNumber.Text = @"of " + value; } }

        /// <summary>
        /// DialogResult is set before SendClick is raised, so handlers already see OK; the form is
        /// then closed, which removes its mediator, so that the next dialog registers its own.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            SendClick(sender, e);
            Close();
        }

        /// <summary>
        /// Cancel closes the form as OK does. Because btCancel is also the CancelButton, Escape
        /// takes the same path.
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose (disposing true), not from a
            // finalizer.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the controls are built. AcceptButton lets Enter run
        /// btOK_Click, and CancelButton lets Escape run btCancel_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.coordinateChooser = new ChooseCoordinate();
            this.btCancel = new Button();
            this.btOK = new Button();
            this.txtResourceCaravansSentToday = new Label();
            this.label2 = new Label();
            this.txtDrawing = new Label();
            this.txtDrawingNumber = new Label();
            this.lblNumberOfDrawing = new Label();
            this.SuspendLayout();
            // 
            // coordinateChooser
            // 
            this.coordinateChooser.Location = new System.Drawing.Point(12, 12);
            this.coordinateChooser.Name = "coordinateChooser";
            this.coordinateChooser.Size = new System.Drawing.Size(260, 60);
            this.coordinateChooser.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Drawing:";
            // 
            // txtDrawing
            // 
            this.txtDrawing.AutoSize = true;
            this.txtDrawing.Location = new System.Drawing.Point(100, 84);
            this.txtDrawing.Name = "txtDrawing";
            this.txtDrawing.Size = new System.Drawing.Size(0, 13);
            this.txtDrawing.TabIndex = 2;
            // 
            // lblNumberOfDrawing
            // 
            this.lblNumberOfDrawing.AutoSize = true;
            this.lblNumberOfDrawing.Location = new System.Drawing.Point(12, 108);
            this.lblNumberOfDrawing.Name = "lblNumberOfDrawing";
            this.lblNumberOfDrawing.Size = new System.Drawing.Size(100, 13);
            this.lblNumberOfDrawing.TabIndex = 3;
            this.lblNumberOfDrawing.Text = "Number of drawing:";
            // 
            // txtDrawingNumber
            // 
            this.txtDrawingNumber.AutoSize = true;
            this.txtDrawingNumber.Location = new System.Drawing.Point(160, 108);
            this.txtDrawingNumber.Name = "txtDrawingNumber";
            this.txtDrawingNumber.Size = new System.Drawing.Size(0, 13);
            this.txtDrawingNumber.TabIndex = 4;
            // 
            // txtResourceCaravansSentToday
            // 
            this.txtResourceCaravansSentToday.AutoSize = true;
            this.txtResourceCaravansSentToday.Location = new System.Drawing.Point(12, 132);
            this.txtResourceCaravansSentToday.Name = "txtResourceCaravansSentToday";
            this.txtResourceCaravansSentToday.Size = new System.Drawing.Size(160, 13);
            this.txtResourceCaravansSentToday.TabIndex = 5;
            this.txtResourceCaravansSentToday.Text = "Resource Caravans Sent Today: ";
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(116, 160);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(75, 23);
            this.btOK.TabIndex = 6;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(197, 160);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 7;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new EventHandler(this.btCancel_Click);
            // 
            // SendDrawingForm
            // 
            this.AcceptButton = this.btOK;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(284, 195);
            this.Controls.Add(this.coordinateChooser);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtDrawing);
            this.Controls.Add(this.lblNumberOfDrawing);
            this.Controls.Add(this.txtDrawingNumber);
            this.Controls.Add(this.txtResourceCaravansSentToday);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SendDrawingForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
