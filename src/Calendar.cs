using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OxygeneDotnet;
using System.Globalization;

namespace OxDotNetUserControls {
    public class Calendar : OxygeneUserControl {
        private IContainer components;
        private DateTimePicker dateTimePicker1;

        public Calendar(IntPtr HwndParent) : base(HwndParent) {
            InitializeComponent();
        }

        /// <summary>
        /// Handle statement like "SetValue (#k' + u.num8 + '_val', 28042009P);"
        /// </summary>
        /// <param name="initParam"></param>
        public override void SetValue(string initParam) {
            DateTime dt;
            // check if init Param is empty with formatprovider
            if (DateTime.TryParseExact(initParam, "ddMMyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dt) == true) {
                // Setting Short here clears the empty flag; without it a date set after a blank
                // one would still read back as empty.
                dateTimePicker1.Format = DateTimePickerFormat.Short;
                dateTimePicker1.Value = dt;
            } else {
                // empty params
                // the custom date use character __ to replace the date part
                dateTimePicker1.Format = DateTimePickerFormat.Custom;
                // The Custom format is the empty flag that GetValue tests; the picker still holds
                // a date underneath.
                dateTimePicker1.CustomFormat = "__/__/____";
            }
        }

        /// <summary>
        /// Get the current value in ddMMyyyy format (format MUST be short)
        /// </summary>
        /// <returns></returns>
        public override string GetValue() {
            // date empty
            if (dateTimePicker1.Format == DateTimePickerFormat.Custom) {
                // return empty date
                return "";
            }

            return dateTimePicker1.Value.ToString("ddMMyyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// No properties for this control
        /// </summary>
        /// <param name="xmlProperties"></param>
        public override void SetProperties(string xmlProperties) {
            // do nothing
        }

        /// <summary>
        /// Define Taille composant
        /// </summary>
        /// <param name="larg"></param>
        /// <param name="haut"></param>
        public override void size(int larg, int haut) {
            // Stupid, move control outside the size
            Int32 retrait = (20 - haut) / 2;
            // Shifts up by half the shortfall below 20 pixels: haut 14 gives Top -3. At 19 or more
            // Top is left as it was.
            if (retrait > 0)
                Top = -retrait;
            Width = larg;
            Height = haut;
            dateTimePicker1.Width = larg;
            dateTimePicker1.Height = haut;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Checked = false;
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(0, 0);
            this.dateTimePicker1.Margin = new System.Windows.Forms.Padding(0);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(82, 20);
            this.dateTimePicker1.TabIndex = 0;
            // 
            // Calendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.dateTimePicker1);
            this.Name = "Calendar";
            this.Size = new System.Drawing.Size(82, 20);
            this.ResumeLayout(false);

        }


    }

}
