/*
 * Lists rows of the ADISYONLAR table, either those for the date in the Tarih picker or those
 * matching a text search, and lets the user open, report on or delete a chosen row. On load it
 * sets the font and size, reads the database name from the INI file into Otel, fills the grid and
 * updates the count label. Clicking a row copies cells 3 and 4 into static fields of
 * StockEntryForm, and cells 4 and 5 into TarihteKalan and SeciliSiparisTarihi. The button handlers
 * read that shared state, so a row has to be clicked first. Every event handler catches exceptions
 * and hands them to ErrorLogger2.LogError instead of showing them.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

public sealed partial class SecondScreenForm : Form
{
    #region Külliyat
    [DllImport("kernel32")]
    private static extern long WritePrivateProfileString(string Section, string Key, string Value, string FilePath);
    /// <summary>
    /// Reads one key of an INI section into the StringBuilder, writing at most BufferSize
    /// characters. When the key is missing, the Value argument is used instead.
    /// </summary>
    [DllImport("kernel32")]
    private static extern int GetPrivateProfileString(string Section, string Name, string Value, System.Text.StringBuilder Info, int BufferSize, string FilePath);
    //Otel
    StringBuilder Otel = new StringBuilder(255);
    //Tarihte kalan sipariş
    private string TarihteKalan = string.Empty;
    //SeciliSiparisTarihi
    private DateTime SeciliSiparisTarihi = new DateTime();
    /// <summary>
    /// InitializeComponent only builds the controls and wires their events. The grid is filled
    /// later, by the Load handler.
    /// </summary>
    public SecondScreenForm()
    {
        InitializeComponent();
    }
    #endregion
    #region FormYükleme
    //Form Yükleme
    private void SecondScreenForm_Load(object sender, EventArgs e)
    {
        // The order matters: Otel must be read before SiparisListesiCek, because every SELECT puts
        // it in front of the table name.
        try
        {
            //Font Ayarlamasını Yapıyoruz
            FontAyarlamasi();
            //Anasayfa Boyutlarını Ayarlıyoruz
            AnasayfaBoyutlariniAyarla();
            //Otel Bilgisini Alıyoruz
            GetPrivateProfileString("Biftek & Yogurt", "Otel", String.Empty, Otel, 255, Application.StartupPath + @"\AnaVeriler\Setting.INI");
            //Sipaiş Listesi Çekme
            SiparisListesiCek();
            //Listedeki Anı Sayısını Label Yansıtma
            ListedekiAnıSayısınıLabelaYansıt();

        }
        catch (Exception Hata)
        {
            // Only the message is logged here. FontAyarlamasi also logs the stack trace.
            ErrorLogger2.LogError(Hata.Message, this.Text, DateTime.Now.ToString());
        }
    }
    //Font Ayarlamasını Yap
    private void FontAyarlamasi()
    {
        // Setting this.Font is inherited by child controls that have no font of their own. Tarih
        // and the grid's default cell style set Segoe UI themselves, so they keep it.
        try
        {
            // The form font changes only when both marker comparisons pass.
            if (AccountForm.FontName.Length != 0 && AccountForm.FontName != "##29292") //Yüklenirken Font Yazılı mı değil mi ?
            {
                // The face is always bold 8.25 point. Only the name comes from
                // AccountForm.FontName.
                if (AccountForm.FontOption == "##297622")
                { this.Font = new System.Drawing.Font(AccountForm.FontName, 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162))); }
            }
        }
        catch (Exception Hata)
        {
            ErrorLogger2.LogError(Hata.Message + Environment.NewLine + Hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Sizes the form and grid from MainForm3's content area. For example, a 600-high area gives a
    /// 590-high form and a 520-high grid, leaving room for the bottom panels.
    /// </summary>
    private void AnasayfaBoyutlariniAyarla()
    {
        try
        {
            this.Width = MainForm3.ContentWidth;
            this.Height = MainForm3.ContentHeight - 10;
            Siparis.Width = MainForm3.ContentWidth - 10;
            Siparis.Height = MainForm3.ContentHeight - 80;
        }
        catch (Exception Hata)
        {
            ErrorLogger2.LogError(Hata.Message, this.Text, DateTime.Now.ToString());
        }
    }

    #endregion
    #region SiparişListesiÇekmaMetodu
    //Sipadiş Listesi Çekme
    public void SiparisListesiCek()
    {
        // Chooses one of three queries from the text in Metin, fills the grid, then relabels the
        // columns by position.
        try
        {
            SqlConnection NetCon = new SqlConnection(ConnectionSettings.BuildConnectionString());
            //SipSql String
            string SipSql = string.Empty;
            //Aranacak İfade
            string AranacakIfade = null;

            //Tarih Mi Aranacak
            if (Metin.Text == "+GÜN")
            {
                // CONVERT style 102 gives year.month.day. The first 10 characters are compared
                // with the picker date, formatted yyyy.MM.dd in the invariant culture so that both
                // sides use the same separators.
                SipSql = "SELECT * FROM " + Otel + ".dbo.ADISYONLAR WHERE (" + SqlFragments.ReservationFilter + ") AND SUBSTRING(CONVERT(NVARCHAR, Tarih, 102), 1, 10) = '" + Tarih.Value.ToString("yyyy.MM.dd", System.Globalization.CultureInfo.InvariantCulture) + "'";
            }
            else
            {
                //Listede Arama
                if (Metin.Text.Length >= 3)
                {
                    // Three or more characters search three name columns, with the newest ID
                    // first. A text of 1 or 2 characters sets no query at all. Fill then throws,
                    // the catch logs it, and the grid keeps its old rows.
                    SipSql = "SELECT * FROM " + Otel + ".dbo.ADISYONLAR WHERE (" + SqlFragments.ReservationFilter + ") AND ((MasaAd LIKE @Aranan) OR (AdiSoyadi LIKE @Aranan) OR (AdiSoyadi2 LIKE @Aranan)) ORDER BY ID DESC";
                    // For example, typing abc gives %abc%, which matches the text anywhere in the
                    // column.
                    AranacakIfade = "%" + Metin.Text + "%";
                }

                // An empty box, as left by Metin_Click, falls back to the date query, the same as
                // the placeholder does.
                if (Metin.Text == string.Empty)
                {
                    SipSql = "SELECT * FROM " + Otel + ".dbo.ADISYONLAR WHERE (" + SqlFragments.ReservationFilter + ") AND SUBSTRING(CONVERT(NVARCHAR, Tarih, 102), 1, 10) = '" + Tarih.Value.ToString("yyyy.MM.dd", System.Globalization.CultureInfo.InvariantCulture) + "'";
                }
            }

            //Adaptöre Çekeceğimiz Sorgular
            SqlDataAdapter Adaptor = new SqlDataAdapter(SipSql, NetCon);
            // The parameter is added only in the search case. The date queries have no @Aranan.
            if (AranacakIfade != null) Adaptor.SelectCommand.Parameters.AddWithValue("@Aranan", AranacakIfade);
            //DataSete Ekleme
            DataSet ds = new DataSet();
            // Because DataSource is bound to Tables[0], the table name given here is not used for
            // binding.
            Adaptor.Fill(ds, "adisyontoplam");
            //Liste Görünümünü Hazırlıyoruz
            Siparis.DataSource = ds.Tables[0];
            //Kolon Boyutlarını Ayarlıyoruz
            Siparis.Columns[0].Visible = false;
            // Headers are set by index, so they depend on the column order that SELECT * returns.
            // A table with fewer than nine columns throws here after the grid is already bound.
            Siparis.Columns[1].HeaderText = "REZERVASYON";
            Siparis.Columns[1].Width = 110;
            Siparis.Columns[2].HeaderText = "ADİSYON NO";
            Siparis.Columns[3].HeaderText = "REZERVE ADI";
            Siparis.Columns[4].HeaderText = "MİSAFİR ADI";
            Siparis.Columns[5].HeaderText = "GİRİŞ TARİHİ";
            Siparis.Columns[6].HeaderText = "ÇIKIŞ TARİHİ";
            Siparis.Columns[7].HeaderText = "TOPLAM";
            Siparis.Columns[8].HeaderText = "ODA NO";

        }
        catch (Exception Hata)
        {
            ErrorLogger2.LogError(Hata.Message, this.Text, DateTime.Now.ToString());
        }
    }
    #endregion
    #region SonTusaBastimSiparileriAyikla
    //Tuşa Bastıktan Sonra Siparişlerimizi Ayıklıyoruz
    private void Tuşa_Basınca(object sender, KeyPressEventArgs e)
    {
        try
        {
            // Enter runs the query. Unlike the Yenile button, it does not refresh the count label.
            if (e.KeyChar == '\r') SiparisListesiCek();
        }
        catch (Exception Hata)
        {
            ErrorLogger2.LogError(Hata.Message, this.Text, DateTime.Now.ToString());
        }
    }
    //Tarih Değiştiğinde
    private void Tarih_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // A date change only shows that date's rows when Metin holds the placeholder or is
            // empty. Otherwise the text search runs again.
            SiparisListesiCek();
            ListedekiAnıSayısınıLabelaYansıt();

        }
        catch (Exception Hata)
        {
            ErrorLogger2.LogError(Hata.Message, this.Text, DateTime.Now.ToString());
        }
    }
    #endregion
    #region ListedekiÖsneSayısınıLabelaYansıtmaMetodu
    //Listedeki Anı Sayısını Label'e Anlık Yansıtma
    private void ListedekiAnıSayısınıLabelaYansıt()
    {
        try
        {
            // AllowUserToAddRows is false, so Rows.Count holds only data rows and no blank new-row
            // line.
            lbl.Text = "TOPLAM SONUÇ  : " + Siparis.Rows.Count.ToString() + " KAYIT BULUNMUŞTUR.";
        }
        catch (Exception Hata)
        {
            ErrorLogger2.LogError(Hata.Message, this.Text, DateTime.Now.ToString());
        }
    }
    #endregion
    #region MetinTektik
    //Metine Tek Tıklandığında
    private void Metin_Click(object sender, EventArgs e)
    {
        try
        {
            // Clears the placeholder on the first click so typed text does not get appended to it.
            if (Metin.Text == "+GÜN") Metin.Text = string.Empty;
        }
        catch (Exception Hata)
        {
            ErrorLogger2.LogError(Hata.Message, this.Text, DateTime.Now.ToString());
        }
    }
    #endregion
    #region AnyListeElemanSeciliyken
    //AnyListeElemanStateChanged
    private void Siparis_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            // StockEntryForm.CurrentUser, SessionCode and the two fields below are what the open,
            // cancel and report handlers read later.
            StockEntryForm.CurrentUser = Siparis.Rows[e.RowIndex].Cells[3].Value.ToString();
            StockEntryForm.SessionCode = Siparis.Rows[e.RowIndex].Cells[4].Value.ToString();

            TarihteKalan = Siparis.Rows[e.RowIndex].Cells[4].Value.ToString();
            // A click on the header row gives RowIndex -1, so Rows[-1] throws and the previous
            // selection is kept. Cell 5 is parsed with the current culture.
            SeciliSiparisTarihi = Convert.ToDateTime(Siparis.Rows[e.RowIndex].Cells[5].Value.ToString());
        }
        catch (Exception Hata)
        {
            ErrorLogger2.LogError(Hata.Message, this.Text, DateTime.Now.ToString());
        }
    }

    #endregion
    #region Anı İptali
    //Secilen Anı İptal Et
    private void Siparis_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            StockEntryForm.CurrentUser = Siparis.Rows[e.RowIndex].Cells[3].Value.ToString();
            StockEntryForm.SessionCode = Siparis.Rows[e.RowIndex].Cells[4].Value.ToString();

            StockEntryForm secilenAnininIptali = new StockEntryForm();
            // StartupMode is static and is set after construction but before Show, so it holds 1
            // when the new form loads.
            StockEntryForm.StartupMode = 1;
            secilenAnininIptali.Show();
        }
        catch (Exception Hata)
        {
            ErrorLogger2.LogError(Hata.Message, this.Text, DateTime.Now.ToString());
        }
    }
    //İptal Butonu Tıklanıldığında Yani BanaTıkla
    private void BTıkla(object sender, EventArgs e)
    {
        // Wired to the İPTAL ET button. It only checks that a row was chosen and then opens
        // StockEntryForm in mode 1, with no date check.
        try
        {
            if (StockEntryForm.CurrentUser != string.Empty)
            {
                StockEntryForm acil = new StockEntryForm();
                StockEntryForm.StartupMode = 1;
                acil.Show();
            }
            else
            {
                MessageBox.Show("İptal etmek istediğiniz anıyı önce listeden seçiniz.", "İPTAL EDİLECEK", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        catch (Exception Hata)
        {
            ErrorLogger2.LogError(Hata.Message, this.Text, DateTime.Now.ToString());
        }
    }
    #endregion
    #region AnyIptaliSec
    //Anı iptal etmek için hazırla
    private void Aniİptaletme_Click(object sender, EventArgs e)
    {
        // Wired to the İPTAL SEBEBİ button. This path deletes the row from the database after
        // confirmation.
        try
        {
            if (StockEntryForm.CurrentUser != string.Empty)
            {
                // Only rows dated today can be deleted. SeciliSiparisTarihi starts as
                // DateTime.MinValue, so before any row click it never equals today.
                if (DateTime.Now.Date == SeciliSiparisTarihi.Date)
                {
                    DialogResult cevap = MessageBox.Show("Seçili anıyı iptal etmek istediğinizden emin misiniz?", "İPTAL ET", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    if (cevap == DialogResult.Yes)
                    {
                        SecılenAnıyıIptalEt();
                        // Set only after a confirmed delete. The grid itself is not reloaded, so
                        // the deleted row stays visible until the next refresh.
                        MainForm3.PendingNavigation = 1;
                    }
                    else
                    {
                        MessageBox.Show("Listeden anıyı doğru seçtiginizden emin olunuz", "!DİKKAT", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }
                else
                {
                    MessageBox.Show("Önceki tarihli bir ANIYI iptal edemezsiniz.", "!DİKKAT", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("İptal etmek istediğiniz anıyı önce listeden seçiniz.", "İPTAL EDİLECEK", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        catch (Exception Hata)
        {
            ErrorLogger2.LogError(Hata.Message, this.Text, DateTime.Now.ToString());
        }
    }
    //Secilen Anı İptal Et :
    private void SecılenAnıyıIptalEt()
    {
        try
        {
            // The table name has no Otel prefix, so the delete runs against the connection's
            // default database. Both values are bound as parameters.
            string KomutSatiri = "DELETE FROM ADISYONLAR WHERE ID = @ID AND MasaAd = @MasaAd";
            SqlConnection Baglanti = new SqlConnection(ConnectionSettings.BuildConnectionString());
            Baglanti.Open();
            SqlCommand CalistirKomut = new SqlCommand(KomutSatiri, Baglanti);
            // @ID receives cell 3 and @MasaAd receives cell 4 of the last clicked row, as stored
            // by Siparis_CellClick.
            CalistirKomut.Parameters.AddWithValue("@ID", (object)StockEntryForm.CurrentUser ?? DBNull.Value);
            CalistirKomut.Parameters.AddWithValue("@MasaAd", (object)StockEntryForm.SessionCode ?? DBNull.Value);
            CalistirKomut.ExecuteNonQuery();
            Baglanti.Close();
            // The row count returned by ExecuteNonQuery is not checked, so this message also
            // appears when no row matched.
            MessageBox.Show("Seçili anı iptal edilmiştir.", "İPTAL EDİLDİ", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        catch (Exception Hata)
        {
            ErrorLogger2.LogError(Hata.Message, this.Text, DateTime.Now.ToString());
        }
    }
    #endregion
    #region YenileMetodu :
    //Liste Yenileme Metodu
    private void Yenile_Click(object sender, EventArgs e)
    {
        try
        {
            //Liste Çekme 
            SiparisListesiCek();
            //Anıları Listeledikten Sonra Anı Sayısı Hesaplasın ve Anı. say.Ya Yansısın
            ListedekiAnıSayısınıLabelaYansıt();
        }
        catch (Exception Hata)
        {
            ErrorLogger2.LogError(Hata.Message, this.Text, DateTime.Now.ToString());
        }
    }
    #endregion
    #region DetayRaporu
    //Detay Raporunu Aç
    private void Bana_Click(object sender, EventArgs e)
    {
        try
        {
            ReportViewerForm3 Rapor = new ReportViewerForm3();
            // FilterField and FilterValue are static and are set before Show. If SessionCode is
            // null, ToString throws and no report opens.
            ReportViewerForm3.FilterField = StockEntryForm.SessionCode.ToString();
            ReportViewerForm3.FilterValue = StockEntryForm.CurrentUser;
            Rapor.Show();
        }
        catch (Exception Hata)
        {
            ErrorLogger2.LogError(Hata.Message, this.Text, DateTime.Now.ToString());
        }
    }
    #endregion
    #region İpucu

    //Uyarıcı
    private void Uyari_MouseHover(object sender, EventArgs e)
    {
        try
        {
            // Sets the hint on each hover. SetToolTip replaces any earlier text for Metin.
            toolTip9.SetToolTip(Metin, "Aranacak ifadeyi yazın. ( Zaman slider'ına +Gün yazarak bugun alınan siparişleri görebilirsiniz");
        }
        catch (Exception Hata)
        {
            ErrorLogger2.LogError(Hata.Message, this.Text, DateTime.Now.ToString());
        }
    }
    #endregion
    #region FişiAç
    //Adisyon Fişini Ac
    private void Adisyonİslemleri_Click(object sender, EventArgs e)
    {
        try
        {
            //Eğer Listede Seçili Bir Anı Var İse
            if (TarihteKalan != string.Empty)
            {
                DetailViewer Acilacak = new DetailViewer();
                // TarihteKalan holds cell 4 of the clicked row. It stays empty until a row has
                // been clicked.
                Acilacak.SearchKey = TarihteKalan;
                // This is the same string as the Name the designer gives this form.
                Acilacak.ActionMode = "VeriGecmisiAnasayfa";
                Acilacak.Show();
            }
            else
            {
                //Yoksa Uyarı Ver
                MessageBox.Show("Açmak istediğiniz adisyonu listeden önce seçmelisiniz", "İPTAL EDİLECEK", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        catch (Exception Hata)
        {
            ErrorLogger2.LogError(Hata.Message, this.Text, DateTime.Now.ToString());
        }

    }
    #endregion

    private void CikisYap_Click(object sender, EventArgs e)
    {
        try
        {
            // Reloads the grid only. The count label keeps its previous value.
            SiparisListesiCek();
        }
        catch (Exception Hata)
        {
            ErrorLogger2.LogError(Hata.Message, this.Text, DateTime.Now.ToString());
        }
    }
}
