/*
 * Builds the FTP settings page with two groups: ports, with the port list, idle timeout and
 * optional total and per-IP connection limits, and SSL/TLS, with the enable switch,
 * data-by-default, explicit and implicit modes, SSL ports and a certificate picker. The
 * constructor caches the general settings and SSL certificates from the form's SAF settings. Five
 * of the checkboxes report changes through the base class's CheckOrRadioItemChanged.
 */
namespace syrinex
{
    using cclib;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class PageFTP : syrinex.PageSYRINEX
    {
        public unsafe PageFTP(FormSYRINEX form, NodeSYRINEX node) : base(form, node)
        {
            this.mSettings = form.GetSAFSettings().GetGeneralSettings();
            this.mSSLCerts = form.GetSAFSettings().GetSSLCerts();
            // As in the node constructor, if InitializeComponent throws, the base is disposed
            // before the exception leaves.
            bool flag = false;
            try
            {
                this.InitializeComponent();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// checkBoxSSLDataByDefault is given no CheckedChanged handler, so toggling it does not
        /// call CheckOrRadioItemChanged.
        /// </summary>
        private void checkBoxMaxConnections_CheckedChanged(object sender, EventArgs e)
        {
            this.CheckOrRadioItemChanged();
        }

        private void checkBoxMaxConnectionsPerIP_CheckedChanged(object sender, EventArgs e)
        {
            this.CheckOrRadioItemChanged();
        }

        private void checkBoxSSL_CheckedChanged(object sender, EventArgs e)
        {
            this.CheckOrRadioItemChanged();
        }

        private void checkBoxSSLExplicit_CheckedChanged(object sender, EventArgs e)
        {
            this.CheckOrRadioItemChanged();
        }

        private void checkBoxSSLImplicit_CheckedChanged(object sender, EventArgs e)
        {
            this.CheckOrRadioItemChanged();
        }

        /// <summary>
        /// Both inner tables use a fixed 250-pixel label column and give the rest of the width to
        /// the inputs. In the SSL table, usessl, data-by-default and explicit span both columns on
        /// rows 0 to 2, implicit is on row 3, ports on row 4 and the certificate on row 5.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanelMain = new TableLayoutPanel();
            this.groupBoxPorts = new GroupBox();
            this.tableLayoutPanelPorts = new TableLayoutPanel();
            this.checkBoxMaxConnectionsPerIP = new CheckBox();
            this.labelPorts = new Label();
            this.textBoxPorts = new TextBox();
            this.labelIdleTimeout = new Label();
            this.textBoxIdleTimeout = new GUITextBoxULONG();
            this.checkBoxMaxConnections = new CheckBox();
            this.textBoxMaxConnections = new GUITextBoxULONG();
            this.textBoxMaxConnectionsPerIP = new GUITextBoxULONG();
            this.groupBoxSSL = new GroupBox();
            this.tableLayoutPanelSSL = new TableLayoutPanel();
            this.labelSSLCertificate = new Label();
            this.checkBoxSSL = new CheckBox();
            this.checkBoxSSLDataByDefault = new CheckBox();
            this.comboBoxSSLCertificate = new ComboBox();
            this.textBoxSSLPorts = new TextBox();
            this.labelSSLPorts = new Label();
            this.checkBoxSSLImplicit = new CheckBox();
            this.checkBoxSSLExplicit = new CheckBox();
            this.tableLayoutPanelMain.SuspendLayout();
            this.groupBoxPorts.SuspendLayout();
            this.tableLayoutPanelPorts.SuspendLayout();
            this.groupBoxSSL.SuspendLayout();
            this.tableLayoutPanelSSL.SuspendLayout();
            base.SuspendLayout();
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanelMain.Controls.Add(this.groupBoxPorts, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.groupBoxSSL, 0, 1);
            this.tableLayoutPanelMain.Dock = DockStyle.Top;
            this.tableLayoutPanelMain.Location = new Point(0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 2;
            this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 135f));
            this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 185f));
            this.tableLayoutPanelMain.Size = new Size(0x28e, 320);
            this.tableLayoutPanelMain.TabIndex = 0;
            this.groupBoxPorts.Controls.Add(this.tableLayoutPanelPorts);
            this.groupBoxPorts.Dock = DockStyle.Fill;
            this.groupBoxPorts.Location = new Point(3, 3);
            this.groupBoxPorts.Name = "groupBoxPorts";
            this.groupBoxPorts.Size = new Size(0x288, 0x81);
            this.groupBoxPorts.TabIndex = 0;
            this.groupBoxPorts.TabStop = false;
            this.groupBoxPorts.Text = "portconfiguration";
            this.tableLayoutPanelPorts.ColumnCount = 2;
            this.tableLayoutPanelPorts.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250f));
            this.tableLayoutPanelPorts.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanelPorts.Controls.Add(this.checkBoxMaxConnectionsPerIP, 0, 3);
            this.tableLayoutPanelPorts.Controls.Add(this.labelPorts, 0, 0);
            this.tableLayoutPanelPorts.Controls.Add(this.textBoxPorts, 1, 0);
            this.tableLayoutPanelPorts.Controls.Add(this.labelIdleTimeout, 0, 1);
            this.tableLayoutPanelPorts.Controls.Add(this.textBoxIdleTimeout, 1, 1);
            this.tableLayoutPanelPorts.Controls.Add(this.checkBoxMaxConnections, 0, 2);
            this.tableLayoutPanelPorts.Controls.Add(this.textBoxMaxConnections, 1, 2);
            this.tableLayoutPanelPorts.Controls.Add(this.textBoxMaxConnectionsPerIP, 1, 3);
            this.tableLayoutPanelPorts.Dock = DockStyle.Top;
            this.tableLayoutPanelPorts.Location = new Point(3, 0x10);
            this.tableLayoutPanelPorts.Name = "tableLayoutPanelPorts";
            this.tableLayoutPanelPorts.RowCount = 4;
            this.tableLayoutPanelPorts.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            this.tableLayoutPanelPorts.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            this.tableLayoutPanelPorts.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            this.tableLayoutPanelPorts.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            this.tableLayoutPanelPorts.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanelPorts.Size = new Size(0x282, 100);
            this.tableLayoutPanelPorts.TabIndex = 0;
            this.checkBoxMaxConnectionsPerIP.AutoSize = true;
            this.checkBoxMaxConnectionsPerIP.Dock = DockStyle.Left;
            this.checkBoxMaxConnectionsPerIP.Location = new Point(3, 0x4e);
            this.checkBoxMaxConnectionsPerIP.Name = "checkBoxMaxConnectionsPerIP";
            this.checkBoxMaxConnectionsPerIP.Size = new Size(0x81, 0x13);
            this.checkBoxMaxConnectionsPerIP.TabIndex = 6;
            this.checkBoxMaxConnectionsPerIP.Text = "maxconnectionsperip:";
            this.checkBoxMaxConnectionsPerIP.UseVisualStyleBackColor = true;
            this.checkBoxMaxConnectionsPerIP.CheckedChanged += new EventHandler(this.checkBoxMaxConnectionsPerIP_CheckedChanged);
            this.labelPorts.AutoSize = true;
            this.labelPorts.Dock = DockStyle.Fill;
            this.labelPorts.Location = new Point(3, 0);
            this.labelPorts.Name = "labelPorts";
            this.labelPorts.Size = new Size(0xf4, 0x19);
            this.labelPorts.TabIndex = 0;
            this.labelPorts.Text = "ports:";
            this.labelPorts.TextAlign = ContentAlignment.MiddleLeft;
            this.textBoxPorts.Dock = DockStyle.Fill;
            this.textBoxPorts.Location = new Point(0xfd, 3);
            this.textBoxPorts.Name = "textBoxPorts";
            this.textBoxPorts.Size = new Size(0x182, 0x14);
            this.textBoxPorts.TabIndex = 1;
            this.labelIdleTimeout.AutoSize = true;
            this.labelIdleTimeout.Dock = DockStyle.Fill;
            this.labelIdleTimeout.Location = new Point(3, 0x19);
            this.labelIdleTimeout.Name = "labelIdleTimeout";
            this.labelIdleTimeout.Size = new Size(0xf4, 0x19);
            this.labelIdleTimeout.TabIndex = 2;
            this.labelIdleTimeout.Text = "idletimeout:";
            this.labelIdleTimeout.TextAlign = ContentAlignment.MiddleLeft;
            this.textBoxIdleTimeout.Dock = DockStyle.Fill;
            this.textBoxIdleTimeout.Location = new Point(0xfd, 0x1c);
            this.textBoxIdleTimeout.Name = "textBoxIdleTimeout";
            this.textBoxIdleTimeout.Size = new Size(0x182, 20);
            this.textBoxIdleTimeout.TabIndex = 3;
            this.checkBoxMaxConnections.AutoSize = true;
            this.checkBoxMaxConnections.Dock = DockStyle.Left;
            this.checkBoxMaxConnections.Location = new Point(3, 0x35);
            this.checkBoxMaxConnections.Name = "checkBoxMaxConnections";
            this.checkBoxMaxConnections.Size = new Size(0x6a, 0x13);
            this.checkBoxMaxConnections.TabIndex = 4;
            this.checkBoxMaxConnections.Text = "maxconnections:";
            this.checkBoxMaxConnections.UseVisualStyleBackColor = true;
            this.checkBoxMaxConnections.CheckedChanged += new EventHandler(this.checkBoxMaxConnections_CheckedChanged);
            this.textBoxMaxConnections.Dock = DockStyle.Fill;
            this.textBoxMaxConnections.Location = new Point(0xfd, 0x35);
            this.textBoxMaxConnections.Name = "textBoxMaxConnections";
            this.textBoxMaxConnections.Size = new Size(0x182, 20);
            this.textBoxMaxConnections.TabIndex = 5;
            this.textBoxMaxConnectionsPerIP.Dock = DockStyle.Fill;
            this.textBoxMaxConnectionsPerIP.Location = new Point(0xfd, 0x4e);
            this.textBoxMaxConnectionsPerIP.Name = "textBoxMaxConnectionsPerIP";
            this.textBoxMaxConnectionsPerIP.Size = new Size(0x182, 20);
            this.textBoxMaxConnectionsPerIP.TabIndex = 7;
            this.groupBoxSSL.Controls.Add(this.tableLayoutPanelSSL);
            this.groupBoxSSL.Dock = DockStyle.Fill;
            this.groupBoxSSL.Location = new Point(3, 0x8a);
            this.groupBoxSSL.Name = "groupBoxSSL";
            this.groupBoxSSL.Size = new Size(0x288, 0xb3);
            this.groupBoxSSL.TabIndex = 1;
            this.groupBoxSSL.TabStop = false;
            this.groupBoxSSL.Text = "sslandtls";
            this.tableLayoutPanelSSL.ColumnCount = 2;
            this.tableLayoutPanelSSL.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250f));
            this.tableLayoutPanelSSL.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanelSSL.Controls.Add(this.labelSSLCertificate, 0, 5);
            this.tableLayoutPanelSSL.Controls.Add(this.checkBoxSSL, 0, 0);
            this.tableLayoutPanelSSL.Controls.Add(this.checkBoxSSLDataByDefault, 0, 1);
            this.tableLayoutPanelSSL.Controls.Add(this.comboBoxSSLCertificate, 1, 5);
            this.tableLayoutPanelSSL.Controls.Add(this.textBoxSSLPorts, 1, 4);
            this.tableLayoutPanelSSL.Controls.Add(this.labelSSLPorts, 0, 4);
            this.tableLayoutPanelSSL.Controls.Add(this.checkBoxSSLImplicit, 0, 3);
            this.tableLayoutPanelSSL.Controls.Add(this.checkBoxSSLExplicit, 0, 2);
            this.tableLayoutPanelSSL.Dock = DockStyle.Top;
            this.tableLayoutPanelSSL.Location = new Point(3, 0x10);
            this.tableLayoutPanelSSL.Name = "tableLayoutPanelSSL";
            this.tableLayoutPanelSSL.RowCount = 7;
            this.tableLayoutPanelSSL.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            this.tableLayoutPanelSSL.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            this.tableLayoutPanelSSL.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            this.tableLayoutPanelSSL.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            this.tableLayoutPanelSSL.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            this.tableLayoutPanelSSL.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            this.tableLayoutPanelSSL.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanelSSL.Size = new Size(0x282, 150);
            this.tableLayoutPanelSSL.TabIndex = 0;
            this.labelSSLCertificate.AutoSize = true;
            this.labelSSLCertificate.Dock = DockStyle.Fill;
            this.labelSSLCertificate.Location = new Point(3, 0x7d);
            this.labelSSLCertificate.Name = "labelSSLCertificate";
            this.labelSSLCertificate.Size = new Size(0xf4, 0x19);
            this.labelSSLCertificate.TabIndex = 6;
            this.labelSSLCertificate.Text = "sslcertificate:";
            this.labelSSLCertificate.TextAlign = ContentAlignment.MiddleLeft;
            this.checkBoxSSL.Anchor = AnchorStyles.Bottom | AnchorStyles.Top;
            this.checkBoxSSL.AutoSize = true;
            this.tableLayoutPanelSSL.SetColumnSpan(this.checkBoxSSL, 2);
            this.checkBoxSSL.Location = new Point(0x125, 3);
            this.checkBoxSSL.Name = "checkBoxSSL";
            this.checkBoxSSL.Size = new Size(0x37, 0x13);
            this.checkBoxSSL.TabIndex = 0;
            this.checkBoxSSL.Text = "usessl";
            this.checkBoxSSL.UseVisualStyleBackColor = true;
            this.checkBoxSSL.CheckedChanged += new EventHandler(this.checkBoxSSL_CheckedChanged);
            this.checkBoxSSLDataByDefault.AutoSize = true;
            this.tableLayoutPanelSSL.SetColumnSpan(this.checkBoxSSLDataByDefault, 2);
            this.checkBoxSSLDataByDefault.Dock = DockStyle.Left;
            this.checkBoxSSLDataByDefault.Location = new Point(3, 0x1c);
            this.checkBoxSSLDataByDefault.Name = "checkBoxSSLDataByDefault";
            this.checkBoxSSLDataByDefault.Size = new Size(0x66, 0x13);
            this.checkBoxSSLDataByDefault.TabIndex = 1;
            this.checkBoxSSLDataByDefault.Text = "ssldatabydefault";
            this.checkBoxSSLDataByDefault.UseVisualStyleBackColor = true;
            this.comboBoxSSLCertificate.Dock = DockStyle.Fill;
            this.comboBoxSSLCertificate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxSSLCertificate.FormattingEnabled = true;
            this.comboBoxSSLCertificate.Location = new Point(0xfd, 0x80);
            this.comboBoxSSLCertificate.Name = "comboBoxSSLCertificate";
            this.comboBoxSSLCertificate.Size = new Size(0x182, 0x15);
            this.comboBoxSSLCertificate.TabIndex = 7;
            this.textBoxSSLPorts.Dock = DockStyle.Fill;
            this.textBoxSSLPorts.Location = new Point(0xfd, 0x67);
            this.textBoxSSLPorts.Name = "textBoxSSLPorts";
            this.textBoxSSLPorts.Size = new Size(0x182, 20);
            this.textBoxSSLPorts.TabIndex = 5;
            this.labelSSLPorts.AutoSize = true;
            this.labelSSLPorts.Dock = DockStyle.Left;
            this.labelSSLPorts.Location = new Point(0x13, 100);
            this.labelSSLPorts.Margin = new Padding(0x13, 0, 3, 0);
            this.labelSSLPorts.Name = "labelSSLPorts";
            this.labelSSLPorts.Size = new Size(0x2d, 0x19);
            this.labelSSLPorts.TabIndex = 4;
            this.labelSSLPorts.Text = "sslports:";
            this.labelSSLPorts.TextAlign = ContentAlignment.MiddleLeft;
            this.checkBoxSSLImplicit.AutoSize = true;
            this.checkBoxSSLImplicit.Dock = DockStyle.Left;
            this.checkBoxSSLImplicit.Location = new Point(3, 0x4e);
            this.checkBoxSSLImplicit.Name = "checkBoxSSLImplicit";
            this.checkBoxSSLImplicit.Size = new Size(0x45, 0x13);
            this.checkBoxSSLImplicit.TabIndex = 3;
            this.checkBoxSSLImplicit.Text = "sslimplicit";
            this.checkBoxSSLImplicit.UseVisualStyleBackColor = true;
            this.checkBoxSSLImplicit.CheckedChanged += new EventHandler(this.checkBoxSSLImplicit_CheckedChanged);
            this.checkBoxSSLExplicit.AutoSize = true;
            this.tableLayoutPanelSSL.SetColumnSpan(this.checkBoxSSLExplicit, 2);
            this.checkBoxSSLExplicit.Dock = DockStyle.Left;
            this.checkBoxSSLExplicit.Location = new Point(3, 0x35);
            this.checkBoxSSLExplicit.Name = "checkBoxSSLExplicit";
            this.checkBoxSSLExplicit.Size = new Size(70, 0x13);
            this.checkBoxSSLExplicit.TabIndex = 2;
            this.checkBoxSSLExplicit.Text = "sslexplicit";
            this.checkBoxSSLExplicit.UseVisualStyleBackColor = true;
            this.checkBoxSSLExplicit.CheckedChanged += new EventHandler(this.checkBoxSSLExplicit_CheckedChanged);
            base.ClientSize = new Size(0x28e, 0x153);
            base.Controls.Add(this.tableLayoutPanelMain);
            base.Name = "PageFTP";
            this.Text = "ftp";
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.groupBoxPorts.ResumeLayout(false);
            this.tableLayoutPanelPorts.ResumeLayout(false);
            this.tableLayoutPanelPorts.PerformLayout();
            this.groupBoxSSL.ResumeLayout(false);
            this.tableLayoutPanelSSL.ResumeLayout(false);
            this.tableLayoutPanelSSL.PerformLayout();
            base.ResumeLayout(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // ezo disposes the component container, if there is one, before base.Dispose(true)
            // runs from finally.
            if (A_0)
            {
                try
                {
                    this.ezo();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            base.Dispose(false);
        }

        private void ezo()
        {
            IContainer container = this.components;
            if (container != null)
            {
                container.Dispose();
            }
        }

        protected override void xEnableOverallEnableControl()
        {
        }

        /// <summary>
        /// Both inner tables are passed to the base helper, so the ports and SSL groups get the
        /// same first-column handling.
        /// </summary>
        protected override void xSetTableFirstColumnWidth()
        {
            base.xSetTableFirstColumnWidth(this.tableLayoutPanelPorts);
            base.xSetTableFirstColumnWidth(this.tableLayoutPanelSSL);
        }
    }
}
