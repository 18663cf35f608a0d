using System;
using System.Windows.Forms;

namespace torrelio
{
    /// <summary>登録画面の基底フォーム</summary>
    public class RegistStdForm : Form
    {
        /// <summary>画面ロジック</summary>
        protected RegistStdLogic logic;

        /// <summary>画面ロジック</summary>
        public T getLogic<T>() where T : RegistStdLogic
        {
            return (T)logic;
        }

        /// <summary>エラーを表示</summary>
        public void parseError(Exception ex)
        {
            MessageBox.Show(this, ex.Message, Text);
        }

        /// <summary>変更があれば閉じる前に確認</summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            e.Cancel = logic.ChangeFlg && MessageBox.Show(this, "変更を破棄して閉じますか？", Text, MessageBoxButtons.YesNo) != DialogResult.Yes;
            base.OnFormClosing(e);
        }
    }

    /// <summary>登録画面ロジックの基底</summary>
    public abstract class RegistStdLogic
    {
        /// <summary>変更フラグ</summary>
        public bool ChangeFlg { get; private set; }

        /// <summary>変更フラグを設定</summary>
        public void setChangeFlg(bool flg)
        {
            ChangeFlg = flg;
        }

        /// <summary>グリッドの項目をマスタから検索</summary>
        public abstract void searchGridItem(string fieldId, int colId, string searchId, string eventId);
    }
}
