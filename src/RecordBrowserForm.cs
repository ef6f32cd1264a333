/*
 * Shows a borderless grid of Jelovnici rows for the section value stored in Settings.ini, with a
 * search box and buttons that open other windows for the selected row. On load the form applies
 * its font and size, reads the ini value into strReturnedValue, fills the grid and then shows the
 * row count. A cell click stores the row's third column in nmOdabranoJelovnika. The edit, items
 * and logs buttons require that value to be non-empty. Searching reruns FillGrid3 on Enter or on
 * the Extra button.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text;

public sealed partial class RecordBrowserForm : Form
{
	[DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
	private static extern long WritePrivateString(string section, string key, string val, string filePath);

	[DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
	private static extern int GetPrivateString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

	private StringBuilder strReturnedValue = new StringBuilder(255);

	/// <summary>
	/// Holds the third column of the last clicked row. An empty value means no selection, and
	/// refilling the grid does not clear it.
	/// </summary>
	private string nmOdabranoJelovnika = string.Empty;
	
	public RecordBrowserForm()
	{
		InitializeComponent();
	}
	
	private void WindowLoad(object sender, EventArgs e)
	{
		try {
			FontSetup ();
			FormSetup ();
			// Must run before FillGrid3. If the key is missing, the empty default makes @odZa
			// match only rows whose odZa is empty.
			GetPrivateString("Jelovnici", "List", string.Empty, strReturnedValue, 255, System.Windows.Forms.Application.StartupPath + "\\Settings.ini");
			FillGrid3 ();
			StatusSetup ();
		} catch (Exception ex) {
			ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
		}
	}
		
	
	void FormSetup()
	{
		try 
		{
			// The grid is 10 narrower and 80 shorter than the content area, which leaves room for
			// the search box and the bottom panel.
			Width = MainForm3.ContentWidth;
			Height = MainForm3.ContentHeight - 10;
			dgvMain.Width = MainForm3.ContentWidth - 10;
			dgvMain.Height = MainForm3.ContentHeight - 80;
		}catch (Exception ex) {
			ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
		}
	}

	void FillGrid3()
	{
		try {
			//Punimo tabelu
			System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection (ConnectionSettings.BuildConnectionString());
			string strQuery = string.Empty;
			// The placeholder or empty text lists all rows of the section. Text of three or more
			// characters filters by name, sequence and user column.
			if (txtPretraga.Text == "Pretraga") {
				strQuery = "SELECT odID,odZa,odNoc,odNaziv,odtemp2 FROM Jelovnici WHERE odZa=@odZa ORDER BY odZa,odNoc DESC";
			} 
			else
			{
				if (txtPretraga.Text.Length >= 3) {
					strQuery = "SELECT odID,odZa,odNoc,odNaziv,odtemp2 FROM Jelovnici WHERE odZa=@odZa AND (odNaziv LIKE @pretraga OR odNoc LIKE @pretraga OR odtemp2 LIKE @pretraga)";
				}
				if (txtPretraga.Text == string.Empty) {
					strQuery = "SELECT odID,odZa,odNoc,odNaziv,odtemp2 FROM Jelovnici WHERE odZa=@odZa ORDER BY odZa,odNoc DESC";
				}
			}
			System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter (strQuery, conn);
			da.SelectCommand.Parameters.AddWithValue ("@odZa", strReturnedValue.ToString ());
			// Wrapped in % for a substring match, so "sup" becomes "%sup%". The unfiltered queries
			// never reference this parameter.
			da.SelectCommand.Parameters.AddWithValue ("@pretraga", "%" + txtPretraga.Text + "%");
			System.Data.DataSet ds = new System.Data.DataSet ();
			da.Fill (ds, "grid3");
			dgvMain.DataSource = ds.Tables [0];
			// These indexes follow the SELECT column order odID, odZa, odNoc, odNaziv, odtemp2, so
			// changing that list shifts these labels.
			dgvMain.Columns [0].Visible = false;
			dgvMain.Columns [1].HeaderText = "Period";
			dgvMain.Columns [1].Width = 150;
			dgvMain.Columns [2].HeaderText = "Sequence";
			dgvMain.Columns [2].Width = 130;
			dgvMain.Columns [3].HeaderText = "Program";
			dgvMain.Columns [4].HeaderText = "Korisnik";

		} catch (Exception ex) {
			ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
		}
	}
		
	void Grid3CellClick(object sender, DataGridViewCellEventArgs e)
	{
		try {
			// A click on a header has RowIndex -1, so the indexer throws and the error is logged,
			// leaving the previous selection.
			nmOdabranoJelovnika = dgvMain.Rows [e.RowIndex].Cells [2].Value.ToString ();
		} catch (Exception ex) {
			ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
		}
	}

	void Grid3CellDoubleClick(object sender, DataGridViewCellEventArgs e)
	{
		try {
			nmOdabranoJelovnika = dgvMain.Rows [e.RowIndex].Cells [2].Value.ToString ();
			// A double-click opens the editor directly with the value filled in, without needing
			// the single click first.
			RecordEditorForm f2 = new RecordEditorForm ();
			f2.NameBox.Text = nmOdabranoJelovnika;			
			f2.Show ();						
		} catch (Exception ex) {
			ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
		}
	}
	
	void BtnIzmeniClick(object sender, EventArgs e)
	{
		try {
			if (nmOdabranoJelovnika != string.Empty) {				
				RecordEditorForm f2 = new RecordEditorForm ();
				f2.NameBox.Text = nmOdabranoJelovnika;
				f2.Show ();	
			}
			else {
				MessageBox.Show("Nije selektovan ni jedan zapis!","POROƒêAJ!",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
		} catch (Exception ex) {
			ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
		}
	}
	
	void BtnDodajClick(object sender, EventArgs e)
	{
		// Adding needs no selection, so the editor opens empty.
		RecordEditorForm f2 = new RecordEditorForm ();
		f2.Show ();	
	}

	void TxtPretragaClick(object sender, EventArgs e)
	{
		try {
			// Clears the placeholder so that typed text doesn't append to it. FillGrid3 treats the
			// exact text "Pretraga" as no filter.
			if (txtPretraga.Text == "Pretraga") {
				txtPretraga.Text = string.Empty;
			}
		} catch (Exception ex) {
			ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
		}
	}
		
	void BtnStavkeClick(object sender, EventArgs e)
	{
		try {
			if (nmOdabranoJelovnika != string.Empty) {				
				StockEntryForm f2 = new StockEntryForm ();
				// These are static members, so the value is set on the class before Show, and the
				// last value set applies.
				StockEntryForm.CurrentUser = nmOdabranoJelovnika;
				StockEntryForm.StartupMode = 0;
				f2.Show ();	
			}
			else {
				MessageBox.Show("Nije selektovan ni jedan zapis!","POROƒêAJ!",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
		} catch (Exception ex) {
			ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
		}
	}

	void BtnLogoviClick(object sender, EventArgs e)
	{
		try {
			if (nmOdabranoJelovnika != string.Empty) {				
				ReportViewerForm2 f2 = new ReportViewerForm2 ();
				ReportViewerForm2.ReportFilter = nmOdabranoJelovnika;
				f2.Show ();	
			}
			else {
				MessageBox.Show("Nije selektovan ni jedan zapis!","POROƒêAJ!",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
		} catch (Exception ex) {
			ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
		}
	}	

	void TxtPretragaMouseHover(object sender, EventArgs e)
	{
		try {
			tltUpozorenja.SetToolTip(txtPretraga,"Na Pretragu stisnite ENTER");
		} catch (Exception ex) {
			ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
		}
	}

	void BtnSearchClick(object sender, EventArgs e)
	{
		try {	
			FillGrid3 ();
		} catch(Exception ex)
		{
			ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
		}
	}	

	void TxtPretragaKeyPress(object sender, KeyPressEventArgs e)
	{
		try {
			// Enter arrives as character 13, which equals the value of Keys.Enter.
			if(e.KeyChar == (char)Keys.Enter)
 			{
				FillGrid3 ();				
			}			
		} catch(Exception ex)
		{
			ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
		}		
	}
	
	void FontSetup()
	{		
		try {			
			// The custom font applies only when a name is chosen, is not the "< Select value >"
			// placeholder, and the option is "Girl".
			if(AccountForm.FontName.Length != 0 && AccountForm.FontName != "< Select value >" && AccountForm.FontOption == "Girl")
			{
				this.Font = new System.Drawing.Font(AccountForm.FontName, 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(162)));
			}		
		}catch(Exception ex){ErrorLogger2.LogError(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(),this.Text,DateTime.Now.ToString());}
	}

	void StatusSetup()
	{
		try {			
			// AllowUserToAddRows is off, so Rows.Count counts only data rows.
			lblStatus.Text = "üëΩ properties count-"+dgvMain.Rows.Count.ToString()+".";
		} catch (Exception ex) {
			ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
		}
	}
}
