using System;
using System.Windows.Forms;
using Utility;

namespace formKokyakuCsvErrorView
{
    /// <summary>
    /// 顧客CSVインポートエラー表示
    /// Shown by ctlImpKokyaku when rows of a customer CSV have errors: the errors of
    /// DtKokyakuCsvError in a DataGridViewKokyakuCsvError, and the CSV file's path.
    /// </summary>
    public partial class formKokyakuCsvErrorView : Form
    {
        private DtKokyakuCsvError dtエラー = new DtKokyakuCsvError();

        public formKokyakuCsvErrorView()
        {
            InitializeComponent();
        }

        public void setDtKokyakuCsvError(DtKokyakuCsvError dt)
        {
            this.dtエラー = dt;
        }

        public void setＣＳＶファイル(string strファイル)
        {
            this.txbＣＳＶファイル.Text = strファイル;
        }

        private void formKokyakuCsvErrorView_Load(object sender, EventArgs e)
        {
            this.dgvエラー.DataSource = this.dtエラー;
            this.dgvエラー.InitView();
        }

        private void btn閉じる_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
