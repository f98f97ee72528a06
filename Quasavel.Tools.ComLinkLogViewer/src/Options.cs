using System;
using System.Drawing;
using System.Windows.Forms;

namespace Quasavel.Tools.ComLinkLogViewer
{
    /// <summary>
    /// The Preferences dialog: which entries and protocols the packet list shows, and how it is
    /// coloured. Works on a copy of the view options; OK or Apply store the controls into it, and
    /// Apply hands it to the owner at once.
    /// </summary>
    internal class Options : Form
    {
        internal delegate void OnApplyDelegate(ViewOptions viewOptions);

        internal ViewOptions mViewOptions;

        private ViewOptions mOriginal;
        private OnApplyDelegate mOnApply;
        private bool mApplied;

        private CheckBox mMessages;
        private CheckBox mInformation;
        private CheckBox mWarning;
        private CheckBox mError;
        private CheckBox mInstrumentError;
        private CheckBox mConnect;
        private CheckBox mDisconnect;
        private CheckBox mRs232PppNetwork;
        private CheckBox mSerialProtocol0;
        private CheckBox mConnectionProtocol2;
        private CheckBox mHarpRegistration2;
        private CheckBox mHoi2;
        private CheckBox mEnableColors;
        private CheckBox mProtocolColoring;
        private NumericUpDown mTimeRemainingThreshold;

        internal Options(ViewOptions viewOptions, OnApplyDelegate onApply)
        {
            mOriginal = viewOptions;
            mViewOptions = new ViewOptions(viewOptions);
            mOnApply = onApply;

            Text = "Preferences";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;

            FlowLayoutPanel panel = new FlowLayoutPanel();
            panel.FlowDirection = FlowDirection.TopDown;
            panel.AutoSize = true;
            panel.Padding = new Padding(8);
            Controls.Add(panel);

            panel.Controls.Add(Heading("Show entries"));
            mMessages = AddCheckBox(panel, "Messages", mViewOptions.mMessages);
            mInformation = AddCheckBox(panel, "Information", mViewOptions.mInformation);
            mWarning = AddCheckBox(panel, "Warnings", mViewOptions.mWarning);
            mError = AddCheckBox(panel, "Errors", mViewOptions.mError);
            mInstrumentError = AddCheckBox(panel, "Instrument errors", mViewOptions.mInstrumentError);
            mConnect = AddCheckBox(panel, "Connect", mViewOptions.mConnect);
            mDisconnect = AddCheckBox(panel, "Disconnect", mViewOptions.mDisconnect);

            panel.Controls.Add(Heading("Show packets"));
            mRs232PppNetwork = AddCheckBox(panel, "RS-232 PPP network", mViewOptions.mRs232PppNetwork);
            mSerialProtocol0 = AddCheckBox(panel, "Serial protocol 0", mViewOptions.mSerialProtocol0);
            mConnectionProtocol2 = AddCheckBox(panel, "Connection protocol 2", mViewOptions.mConnectionProtocol2);
            mHarpRegistration2 = AddCheckBox(panel, "HARP registration 2", mViewOptions.mHarpRegistration2);
            mHoi2 = AddCheckBox(panel, "HOI 2", mViewOptions.mHoi2);

            panel.Controls.Add(Heading("Colours"));
            mEnableColors = AddCheckBox(panel, "Colorize the packet list", mViewOptions.EnableColors);
            mProtocolColoring = AddCheckBox(panel, "By protocol (else by log)", mViewOptions.mProtocolColoring);
            panel.Controls.Add(new Label() { Text = "Time remaining threshold (ms):", AutoSize = true });
            mTimeRemainingThreshold = new NumericUpDown();
            mTimeRemainingThreshold.Maximum = 1000000;
            mTimeRemainingThreshold.Value = Math.Max(0, mViewOptions.mTimeRemainingThreshold);
            panel.Controls.Add(mTimeRemainingThreshold);

            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.AutoSize = true;
            Button ok = new Button() { Text = "OK", DialogResult = DialogResult.OK };
            ok.Click += delegate { Store(); };
            Button cancel = new Button() { Text = "Cancel", DialogResult = DialogResult.Cancel };
            Button apply = new Button() { Text = "Apply" };
            apply.Click += delegate { Apply(); };
            buttons.Controls.Add(ok);
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(apply);
            panel.Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>Stores the controls and hands the options to the owner.</summary>
        internal void Apply()
        {
            Store();
            mApplied = true;
            mOnApply(mViewOptions);
        }

        /// <summary>
        /// Making the copy made it the current view options; closed without OK or Apply, the
        /// owner's options are current again.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (DialogResult != DialogResult.OK && !mApplied)
            {
                ViewOptions.mViewOptions = mOriginal;
            }
            base.OnFormClosed(e);
        }

        private void Store()
        {
            mViewOptions.mMessages = mMessages.Checked;
            mViewOptions.mInformation = mInformation.Checked;
            mViewOptions.mWarning = mWarning.Checked;
            mViewOptions.mError = mError.Checked;
            mViewOptions.mInstrumentError = mInstrumentError.Checked;
            mViewOptions.mConnect = mConnect.Checked;
            mViewOptions.mDisconnect = mDisconnect.Checked;
            mViewOptions.mRs232PppNetwork = mRs232PppNetwork.Checked;
            mViewOptions.mSerialProtocol0 = mSerialProtocol0.Checked;
            mViewOptions.mConnectionProtocol2 = mConnectionProtocol2.Checked;
            mViewOptions.mHarpRegistration2 = mHarpRegistration2.Checked;
            mViewOptions.mHoi2 = mHoi2.Checked;
            mViewOptions.EnableColors = mEnableColors.Checked;
            mViewOptions.mProtocolColoring = mProtocolColoring.Checked;
            mViewOptions.mTimeRemainingThreshold = (int)mTimeRemainingThreshold.Value;
        }

        private static Label Heading(string text)
        {
            Label label = new Label();
            label.Text = text;
            label.AutoSize = true;
            label.Font = new Font(label.Font, FontStyle.Bold);
            return label;
        }

        private static CheckBox AddCheckBox(Control parent, string text, bool value)
        {
            CheckBox checkBox = new CheckBox();
            checkBox.Text = text;
            checkBox.AutoSize = true;
            checkBox.Checked = value;
            parent.Controls.Add(checkBox);
            return checkBox;
        }
    }
}
