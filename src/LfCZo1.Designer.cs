namespace LfCZo1
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class LfCZo1
    {
        private IContainer components;
        private TextBox portName;
        private NumericUpDown argument;
        private FlowLayoutPanel jobs;
        private TextBox results;
        private Label values;
        private Label status;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.portName = new TextBox();
            this.argument = new NumericUpDown();
            this.jobs = new FlowLayoutPanel();
            this.results = new TextBox();
            this.values = new Label();
            this.status = new Label();
            ((ISupportInitialize) this.argument).BeginInit();
            this.SuspendLayout();
            this.portName.Location = new Point(12, 12);
            this.portName.Name = "portName";
            this.portName.Size = new Size(200, 20);
            this.argument.Location = new Point(224, 12);
            this.argument.Maximum = 255;
            this.argument.Name = "argument";
            this.argument.Size = new Size(60, 20);
            this.status.Location = new Point(296, 14);
            this.status.Name = "status";
            this.status.Size = new Size(200, 20);
            this.jobs.Location = new Point(12, 40);
            this.jobs.Name = "jobs";
            this.jobs.Size = new Size(760, 190);
            this.results.Location = new Point(12, 240);
            this.results.Multiline = true;
            this.results.Name = "results";
            this.results.ReadOnly = true;
            this.results.ScrollBars = ScrollBars.Vertical;
            this.results.Size = new Size(460, 300);
            this.values.Location = new Point(484, 240);
            this.values.Name = "values";
            this.values.Size = new Size(288, 300);
            this.ClientSize = new Size(784, 552);
            this.Controls.Add(this.portName);
            this.Controls.Add(this.argument);
            this.Controls.Add(this.status);
            this.Controls.Add(this.jobs);
            this.Controls.Add(this.results);
            this.Controls.Add(this.values);
            this.Name = "LfCZo1";
            this.Text = "LfCZo1";
            ((ISupportInitialize) this.argument).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
