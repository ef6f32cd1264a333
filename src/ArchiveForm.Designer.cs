#pragma warning disable CS1591

partial class ArchiveForm
{
    System.ComponentModel.IContainer components = null;


    private System.Windows.Forms.TextBox tb_Email;
    private System.Windows.Forms.TextBox txtNotatka;
    private System.Windows.Forms.TextBox txt_nazwa;
    public bool isViewOnly;
    private int ID_GRUPY;
    private System.Windows.Forms.DataGridView DataGridView1;
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.Button button2;
    private System.Windows.Forms.DataGridView DataGridView2;
    private System.Windows.Forms.TextBox TextBox1;
    private System.Windows.Forms.TextBox TextBox2;
    private System.Windows.Forms.Label Label8;
    private System.Windows.Forms.TextBox TextBox3;
    private System.Windows.Forms.Label Label9;
    private System.Windows.Forms.Label Label10;
    private System.Windows.Forms.TextBox TextBox5;
    private System.Windows.Forms.Label Label11;
    private System.Windows.Forms.Label Label12;
    private System.Windows.Forms.TextBox TextBox7;
    private System.Windows.Forms.Label Label13;
    private System.Windows.Forms.Label Label14;
    private System.Windows.Forms.Label Label15;
    private System.Windows.Forms.TextBox TextBox10;
    private System.Windows.Forms.Label Label16;
    private System.Windows.Forms.TextBox textBox1;
    private System.Windows.Forms.TextBox textBox2;
    private System.Windows.Forms.TextBox textBox3;
    private System.Windows.Forms.TextBox textBox4;
    private System.Windows.Forms.TextBox textBox5;
    private System.Windows.Forms.TextBox textBox6;
    private System.Windows.Forms.TextBox textBox7;
    private System.Windows.Forms.TextBox textBox8;
    private System.Windows.Forms.TextBox textBox9;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.Button Button3;
    private System.Windows.Forms.Button Button4;
    private System.Windows.Forms.Button Button5;
    private System.Windows.Forms.DateTimePicker dtp2;
    private System.Windows.Forms.DateTimePicker dtp1;
    private System.Windows.Forms.DataGridView DataGridView3;
    private System.Windows.Forms.Label Label17;
    private System.Windows.Forms.Label Label18;


}

#pragma warning restore CS1591
