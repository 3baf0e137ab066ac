/*
 * A WinForms user control showing one motor button between two connection images, with diagnosis
 * and warranty badges below it. The constructor picks the button's normal, focus and press images
 * from the apparatus type and then sets its tooltip. On Load, fonts are shrunk and the badges are
 * cleared. Checking the button raises ActionEvent with a MotorDevice request, and the owner drives
 * the checked state through MachineType. Most methods catch and discard every exception, so a
 * failure leaves controls as far as they got.
 */
namespace Lorvolin.Framework.View.Implement.Main.Machine.Control
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Visible, Enabled and Width for IMachineSubPanelMotor are implemented explicitly at the end
    /// and forward to the Control properties of the same names.
    /// </summary>
    public class MotorCenter : UserControl, Lorvolin.Framework.View.Interface.IMachineSubPanelMotor, Lorvolin.Framework.View.Interface.IBaseFunction
    {
        private IContainer components;
        /// <summary>
        /// Its Checked state is the only input to the MachineType getter, and its CheckedChanged
        /// handler is what raises ActionEvent.
        /// </summary>
        private Lorvolin.Framework.View.Parts.Implement.Button.CustomImage3RadioButton _motorRadioButton;
        /// <summary>
        /// Placed at x -94 with width 150, so it runs from -94 to 56 and partly sits under the
        /// button, which spans 33 to 94.
        /// </summary>
        private Lorvolin.Framework.View.Implement.Parts.ConnectImage _connectCtoM;
        private Lorvolin.Framework.View.Implement.Parts.ConnectImage _connectMtoB;
        private Lorvolin.Framework.View.Implement.Parts.DiagnosisImage _imgDiagnosisMotor;
        private Lorvolin.Framework.View.Implement.Parts.WarrantyImage _imgWarrantyMotor;
        private Panel panel1;
        /// <summary>
        /// Backing delegate for ActionEvent; it stays null while nobody subscribes, which is why
        /// the raise site checks it first.
        /// </summary>
        private RequestEventHandler _actionEvent;
        private Lorvolin.Framework.View.Implement.Utility.FontUtil _fontUtil;
        /// <summary>
        /// Created in InitializeTooltip and disposed in OnHandleDestroyed.
        /// </summary>
        private ToolTip _toolTip;

        public event RequestEventHandler ActionEvent
        {
            add
            {
                this._actionEvent += value;
            }
            remove
            {
                this._actionEvent -= value;
            }
        }

        /// <summary>
        /// InitializeComponent must run first, because SetImages needs the button instance it
        /// creates. Any type value not listed falls to the default branch and gets the
        /// unknown-motor images.
        /// </summary>
        public MotorCenter(FunctionManager manager, Lorvolin.Framework.View.Interface.MotorApparatusType type)
        {
            this.InitializeComponent();
            // An exception from SetImages jumps past InitializeTooltip, leaving the button without
            // a tooltip.
            try
            {
                this.Manager = manager;
                switch (type)
                {
                    case Lorvolin.Framework.View.Interface.MotorApparatusType.Center2013:
                        this._motorRadioButton.SetImages(Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.motor, Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.motor_Focus, Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.motor_Press);
                        break;

                    case Lorvolin.Framework.View.Interface.MotorApparatusType.Center2014:
                        this._motorRadioButton.SetImages(Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.motor14c, Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.motor14c_Focus, Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.motor14c_Press);
                        break;

                    case Lorvolin.Framework.View.Interface.MotorApparatusType.Center2016_X0:
                        this._motorRadioButton.SetImages(Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.motor16c, Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.motor16c_Focus, Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.motor16c_Press);
                        break;

                    case Lorvolin.Framework.View.Interface.MotorApparatusType.Center2016_X1:
                        this._motorRadioButton.SetImages(Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.motor16cX1, Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.motor16cX1_Focus, Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.motor16cX1_Press);
                        break;

                    case Lorvolin.Framework.View.Interface.MotorApparatusType.Center2017_X0:
                        this._motorRadioButton.SetImages(Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.motor17c, Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.motor17c_Focus, Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.motor17c_Press);
                        break;

                    case Lorvolin.Framework.View.Interface.MotorApparatusType.Center2017_X1:
                        this._motorRadioButton.SetImages(Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.motor17cX1, Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.motor17cX1_Focus, Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.motor17cX1_Press);
                        break;

                    case Lorvolin.Framework.View.Interface.MotorApparatusType.Center2017_ENX0:
                        this._motorRadioButton.SetImages(Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.motor17cENX0, Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.motor17cENX0_Focus, Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.motor17cENX0_Press);
                        break;

                    case Lorvolin.Framework.View.Interface.MotorApparatusType.Center2017_GX0:
                        this._motorRadioButton.SetImages(Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.motor17cGX0, Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.motor17cGX0_Focus, Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.motor17cGX0_Press);
                        break;

                    default:
                        this._motorRadioButton.SetImages(Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.motorUnknown, Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.motorUnknown_Focus, Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.motorUnknown_Press);
                        break;
                }
                this.InitializeTooltip();
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Disposes the tooltip and nulls the field. Within this class only the constructor calls
        /// InitializeTooltip, so the tooltip is not rebuilt if the handle is recreated.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (this._toolTip != null)
            {
                this._toolTip.Dispose();
                this._toolTip = null;
            }
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Builds a new list on each call. Its three entries are not the same set that the
        /// MachineType setter treats as motor screens.
        /// </summary>
        public List<Lorvolin.Framework.View.Interface.MachineType> GetFunctionType()
        {
            return new List<Lorvolin.Framework.View.Interface.MachineType> { Lorvolin.Framework.View.Interface.MachineType.Motor, Lorvolin.Framework.View.Interface.MachineType.MotorTorque, Lorvolin.Framework.View.Interface.MachineType.MotorActuator };
        }

        /// <summary>
        /// Sizes are in pixels, written partly in hex: the control and panel are 126x103, the
        /// button 61x61 at (33,0), and the badges sit at y 66 and 83. panel1 is added last, so it
        /// is lowest in the z-order and its Fill dock stays behind the other controls.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(MotorCenter));
            this._motorRadioButton = new Lorvolin.Framework.View.Parts.Implement.Button.CustomImage3RadioButton();
            this._connectMtoB = new Lorvolin.Framework.View.Implement.Parts.ConnectImage();
            this._connectCtoM = new Lorvolin.Framework.View.Implement.Parts.ConnectImage();
            this._imgDiagnosisMotor = new Lorvolin.Framework.View.Implement.Parts.DiagnosisImage();
            this._imgWarrantyMotor = new Lorvolin.Framework.View.Implement.Parts.WarrantyImage();
            this.panel1 = new Panel();
            this._connectMtoB.BeginInit();
            this._connectCtoM.BeginInit();
            this._imgDiagnosisMotor.BeginInit();
            this._imgWarrantyMotor.BeginInit();
            base.SuspendLayout();
            this._motorRadioButton.Anchor = AnchorStyles.Top;
            this._motorRadioButton.Appearance = Appearance.Button;
            this._motorRadioButton.FlatAppearance.BorderSize = 0;
            this._motorRadioButton.FlatAppearance.CheckedBackColor = Color.Transparent;
            this._motorRadioButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this._motorRadioButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this._motorRadioButton.FlatStyle = FlatStyle.Flat;
            this._motorRadioButton.FocusImage = (Image) manager.GetObject("_motorRadioButton.FocusImage");
            this._motorRadioButton.Image = (Image) Lorvolin.Framework.View.Properties.Resources.motor;
            this._motorRadioButton.Location = new Point(0x21, 0);
            this._motorRadioButton.LockClick = false;
            this._motorRadioButton.Name = "_motorRadioButton";
            this._motorRadioButton.NormalImage = (Image) manager.GetObject("_motorRadioButton.NormalImage");
            this._motorRadioButton.Size = new Size(0x3d, 0x3d);
            this._motorRadioButton.TabIndex = 0x22;
            this._motorRadioButton.TabStop = true;
            this._motorRadioButton.UseVisualStyleBackColor = true;
            this._motorRadioButton.CheckedChanged += new EventHandler(this._motorRadioButton_CheckedChanged);
            this._connectMtoB.Anchor = AnchorStyles.Top;
            this._connectMtoB.ConnectStatus = Lorvolin.Framework.View.Implement.Parts.ConnectStatusType.None;
            this._connectMtoB.Image = (Image) manager.GetObject("_connectMtoB.Image");
            this._connectMtoB.Location = new Point(0x48, 1);
            this._connectMtoB.Margin = new Padding(4);
            this._connectMtoB.Name = "_connectMtoB";
            this._connectMtoB.Size = new Size(150, 0x3e);
            this._connectMtoB.TabIndex = 0x24;
            this._connectMtoB.TabStop = false;
            this._connectCtoM.Anchor = AnchorStyles.Top;
            this._connectCtoM.ConnectStatus = Lorvolin.Framework.View.Implement.Parts.ConnectStatusType.None;
            this._connectCtoM.Image = (Image) manager.GetObject("_connectCtoM.Image");
            this._connectCtoM.Location = new Point(-94, 1);
            this._connectCtoM.Margin = new Padding(4);
            this._connectCtoM.Name = "_connectCtoM";
            this._connectCtoM.Size = new Size(150, 0x3e);
            this._connectCtoM.TabIndex = 0x23;
            this._connectCtoM.TabStop = false;
            this._imgDiagnosisMotor.Location = new Point(12, 0x42);
            this._imgDiagnosisMotor.Name = "_imgDiagnosisMotor";
            this._imgDiagnosisMotor.Size = new Size(100, 15);
            this._imgDiagnosisMotor.TabIndex = 0x25;
            this._imgDiagnosisMotor.TabStop = false;
            this._imgWarrantyMotor.Location = new Point(12, 0x53);
            this._imgWarrantyMotor.Name = "_imgWarrantyMotor";
            this._imgWarrantyMotor.Size = new Size(100, 15);
            this._imgWarrantyMotor.TabIndex = 0x26;
            this._imgWarrantyMotor.TabStop = false;
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x7e, 0x67);
            this.panel1.TabIndex = 0x27;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            base.Controls.Add(this._imgWarrantyMotor);
            base.Controls.Add(this._imgDiagnosisMotor);
            base.Controls.Add(this._motorRadioButton);
            base.Controls.Add(this._connectMtoB);
            base.Controls.Add(this._connectCtoM);
            base.Controls.Add(this.panel1);
            this.Font = new Font("MS UI Gothic", 9f);
            base.Margin = new Padding(0);
            this.Name = "MotorCenter";
            base.Size = new Size(0x7e, 0x67);
            base.Load += new EventHandler(this.Motor_Load);
            this._connectMtoB.EndInit();
            this._connectCtoM.EndInit();
            this._imgDiagnosisMotor.EndInit();
            this._imgWarrantyMotor.EndInit();
            base.ResumeLayout(false);
        }

        private void InitializeTooltip()
        {
            try
            {
                // On a repeat call the existing tooltip is cleared instead of replaced, so texts
                // never pile up on it.
                if (this._toolTip == null)
                {
                    this._toolTip = Lorvolin.MaintenanceSystem.View.External.Factory.CreateToolTip();
                }
                else
                {
                    this._toolTip.RemoveAll();
                }
                // The text comes from the resource factory's main-form string manager, so it
                // follows whatever string set that manager supplies.
                Lorvolin.Framework.View.Resource.Interface.MainForm.IMachineAreaString string2 = Lorvolin.Framework.View.Resource.Factory.ResourceFactory.GetMainFormStringManager().CreateMachineArea();
                this._toolTip.SetToolTip(this._motorRadioButton, string2.MachineMotor);
            }
            catch
            {
            }
        }

        private void Motor_Load(object sender, EventArgs e)
        {
            try
            {
                // FontUtil applies the small font to every child control. It runs at Load rather
                // than in the constructor, so it acts on the control's children once it is
                // loading.
                this._fontUtil = new Lorvolin.Framework.View.Implement.Utility.FontUtil(this);
                this._fontUtil.InitializeAllControlSmallFont(this);
                // Passing false only clears both badges. Visible results appear only when the
                // owner later calls this with true.
                this.SetDignosisValue(false);
            }
            catch
            {
            }
        }

        /// <summary>
        /// CheckedChanged fires on both check and uncheck. Only the checked transition, or a sender
        /// that is not a RadioButton, raises ActionEvent, so losing the selection sends nothing.
        /// </summary>
        private void _motorRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton button = sender as RadioButton;
            if ((button == null) || button.Checked)
            {
                if (this._actionEvent != null)
                {
                    RequestEventArgs e2 = new RequestEventArgs(Lorvolin.Framework.View.Interface.RequestEventType.MotorDevice);
                    // The args go by ref so handlers can change them, but this method does not
                    // read them afterwards.
                    this._actionEvent(this, ref e2);
                }
            }
        }

        /// <summary>
        /// Both badges are always reset to null first. A null Manager or isVisible false therefore
        /// leaves them blank, and true fills them from the Manager's motor-controller diagnosis
        /// data.
        /// </summary>
        public void SetDignosisValue(bool isVisible)
        {
            try
            {
                this._imgDiagnosisMotor.SetDiagnosisResult(null);
                this._imgWarrantyMotor.SetWarrantyStatus(null);
                if (this.Manager == null)
                {
                    return;
                }
                if (isVisible)
                {
                    // flag decides whether warranty is shown. Any of the five listed maker types
                    // turns it off: with Store, for example, the diagnosis badge may still be set
                    // while the warranty badge stays null.
                    bool flag = true;
                    switch (this.Manager.MaintenanceMakerType)
                    {
                        case Lorvolin.Framework.View.Interface.MaintenanceMakerType.Company:
                        case Lorvolin.Framework.View.Interface.MaintenanceMakerType.Maker:
                        case Lorvolin.Framework.View.Interface.MaintenanceMakerType.Store:
                        case Lorvolin.Framework.View.Interface.MaintenanceMakerType.None:
                        case Lorvolin.Framework.View.Interface.MaintenanceMakerType.Password:
                            flag = false;
                            break;
                    }
                    // If DiagnosisManager or its data is null, the exception ends the method in
                    // the catch with both badges still cleared.
                    Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis.DiagnosisDataMotorController motorControllerData = this.Manager.DiagnosisManager.MotorControllerData;
                    Lorvolin.Framework.View.Resource.Interface.IErrorSet dxErrInfo = motorControllerData.DxErrInfo;
                    // With no error set, the diagnosis badge keeps the null set at the top, while
                    // warranty can still be filled.
                    if (dxErrInfo != null)
                    {
                        this._imgDiagnosisMotor.SetDiagnosisResult(dxErrInfo.Result);
                    }
                    if (flag)
                    {
                        // WrResult is cast straight to the WarrantyStatus enum, so its numeric
                        // value must match one of that enum's members to mean anything.
                        this._imgWarrantyMotor.SetWarrantyStatus(new Lorvolin.Framework.View.Implement.Parts.WarrantyImage.WarrantyStatus?((Lorvolin.Framework.View.Implement.Parts.WarrantyImage.WarrantyStatus) motorControllerData.WrResult));
                    }
                }
            }
            catch
            {
            }
        }

        public void ShowMachineControl(Lorvolin.Framework.View.Interface.MachineType type, bool isShow)
        {
        }

        public void UpdateConnectStatus(Lorvolin.Framework.View.Implement.Parts.ConnectStatusType type)
        {
        }

        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
        }

        public FunctionManager Manager { get; set; }

        /// <summary>
        /// Reports only Motor or Unknown. A MotorDetail or MotorSetting value written through the
        /// setter reads back as Motor.
        /// </summary>
        public Lorvolin.Framework.View.Interface.MachineType MachineType
        {
            get
            {
                return (this._motorRadioButton.Checked ? Lorvolin.Framework.View.Interface.MachineType.Motor : Lorvolin.Framework.View.Interface.MachineType.Unknown);
            }
            set
            {
                // Setting Checked to true on an unchecked button fires CheckedChanged, so an
                // outside assignment also raises a MotorDevice ActionEvent. Invalidate forces the
                // custom images to repaint for the new state.
                switch (value)
                {
                    case Lorvolin.Framework.View.Interface.MachineType.Motor:
                    case Lorvolin.Framework.View.Interface.MachineType.MotorDetail:
                    case Lorvolin.Framework.View.Interface.MachineType.MotorSetting:
                    case Lorvolin.Framework.View.Interface.MachineType.MotorPCT:
                    case Lorvolin.Framework.View.Interface.MachineType.MotorDetailPCT:
                    case Lorvolin.Framework.View.Interface.MachineType.MotorSettingStore:
                        this._motorRadioButton.Checked = true;
                        this._motorRadioButton.Invalidate();
                        break;

                    default:
                        this._motorRadioButton.Checked = false;
                        this._motorRadioButton.Invalidate();
                        break;
                }
            }
        }

        /// <summary>
        /// Passes straight through to the button's LockClick.
        /// </summary>
        public bool LockClick
        {
            get
            {
                return this._motorRadioButton.LockClick;
            }
            set
            {
                this._motorRadioButton.LockClick = value;
            }
        }

        bool Lorvolin.Framework.View.Interface.IMachineSubPanelMotor.Visible
        {
            get
            {
                return this.Visible;
            }
            set
            {
                this.Visible = value;
            }
        }

        bool Lorvolin.Framework.View.Interface.IMachineSubPanelMotor.Enabled
        {
            get
            {
                return this.Enabled;
            }
            set
            {
                this.Enabled = value;
            }
        }

        int Lorvolin.Framework.View.Interface.IMachineSubPanelMotor.Width
        {
            get
            {
                return this.Width;
            }
            set
            {
                this.Width = value;
            }
        }
    }
}
