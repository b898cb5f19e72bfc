/*
 * A WinForms combo box that keeps a bindable ValueDataSource property in step with the value
 * member of the selected item. Setting ValueDataSource searches Items for an equal value and
 * selects it, or clears the selection on null or DBNull. A selection change writes the item's
 * value back into the private field, but only while a ValueDataSource binding exists. On Leave the
 * selection is restored if it no longer matches the stored value, and on Validating a DBNull value
 * keeps the binding from writing to its data source. PAssistComboItem supplies items whose Value
 * and DisplayText match the members that SetComboItems configures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

namespace V03.ELDAREX.FR.Controls
{
    /// <summary>
    /// コンボボックスクラス
    /// </summary>
    public class PAssistComboBox : ComboBox
    {
        /// <summary>Valueデータソース</summary>
        private object _valueDataSource = null;

        /// <summary>コンポーネント</summary>
        private System.ComponentModel.IContainer components = null;

        #region "プロパティ"

        /// <summary>
        /// Valueデータソースを取得、または設定する。
        /// </summary>
        [Category("PackageAssist"),
         Description("Valueデータソースを取得、または設定する。"),
         Browsable(false),
         DefaultValue(""),
         Bindable(true),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object ValueDataSource
        {
            get
            {
                return this._valueDataSource;
            }
            set
            {
                this._valueDataSource = value;

                // Without a ValueMember the value is stored but the selection is left untouched.
                if (!string.IsNullOrEmpty(this.ValueMember))
                {
                    if (value != null && value is DBNull == false)
                    {
                        // Linear search using Equals on each item's value, and the first match
                        // wins. For example, value "02" against item values "01","02" selects
                        // index 1. If nothing matches, the current selection stays as it is.
                        for (int i = 0; i < this.Items.Count; i++)
                        {
                            if (value.Equals(this.GetValue(i)))
                            {
                                // Assigns only when the index differs, so an already matching
                                // selection is not set again.
                                if (this.SelectedIndex != i)
                                {
                                    this.SelectedIndex = i;
                                }
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Clearing the selection runs OnSelectedIndexChanged, which, when a
                        // ValueDataSource binding exists, stores GetValue(-1), that is null, in
                        // the field.
                        this.SelectedIndex = -1;
                    }
                }
            }
        }
        #endregion

        #region "オーバーライド"

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PAssistComboBox()
            : base()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="container">コンテナ</param>
        public PAssistComboBox(IContainer container)
        {
            // 必要なメソッド。
            container.Add(this);
            this.InitializeComponent();

        }

        /// <summary>
        /// Leaveイベント
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLeave(EventArgs e)
        {
            // 0 means the selection agrees with the stored value; a null field always counts as in
            // agreement.
            int ret = 0;

            if (this._valueDataSource != null)
            {
                // With no selection, GetValue(-1) returns null, so any non-null stored value
                // counts as a mismatch.
                ret = this._valueDataSource.Equals(this.GetValue(this.SelectedIndex)) ? 0 : 1;
            }

            if (ret != 0)
            {
                // Reassigning runs the setter's search again, reselecting the item that matches
                // the stored value.
                this.ValueDataSource = this._valueDataSource;
            }
            
            base.OnLeave(e);
        }

        /// <summary>
        /// Validatingイベント
        /// </summary>
        /// <param name="e"></param>
        protected override void OnValidating(CancelEventArgs e)
        {
            DataSourceUpdateMode setModeParam = DataSourceUpdateMode.Never;

            Binding valueDataSourceBinding = null;

            // The binding is looked up only when the stored value is DBNull, which stands for the
            // unselected state.
            if (this._valueDataSource is DBNull)
            {
                valueDataSourceBinding = this.GetValueDataSourceBinding();
            }

            // 未選択状態の時は、データソースを変更しないように設定
            if (valueDataSourceBinding != null)
            {
                // バインド変更
                setModeParam = valueDataSourceBinding.DataSourceUpdateMode;
                // The binding's own mode is saved first so it can be put back after validation.
                valueDataSourceBinding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
            }

            // Base validation is where a binding would normally push the control value to its data
            // source; with the mode at Never, nothing is written.
            base.OnValidating(e);

            // Restores the saved mode so later validations behave as the binding was configured.
            if (valueDataSourceBinding != null)
            {
                // バインド変更
                valueDataSourceBinding.DataSourceUpdateMode = setModeParam;
            }
        }
        #endregion

        #region "メソッド"

        /// <summary>
        /// ValueデータソースのBinding情報を取得する
        /// </summary>
        /// <returns>Binding情報</returns>
        private Binding GetValueDataSourceBinding()
        {
            Binding valueDataSourceBinding = null;

            // Matches on the bound property name. It returns the first match, or null when
            // ValueDataSource is not bound.
            IEnumerable<Binding> query = this.DataBindings.Cast<Binding>()
                                .Where(bind => bind.PropertyName.Equals("ValueDataSource"));

            if (query.Count() > 0)
            {
                valueDataSourceBinding = query.First();
            }
            return valueDataSourceBinding;

        }        

        #endregion

        #region "イベントハンドラ"

        /// <summary>
        /// Selectedイベント
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            // Valueデータソースがバインドされている時だけ動作する
            if (string.IsNullOrEmpty(this.ValueMember) == false)
            {
                // Without a ValueDataSource binding, selection changes leave the stored field
                // unchanged.
                if (this.GetValueDataSourceBinding() != null)
                {

                    // Index -1 (no selection) yields null.
                    object value = this.GetValue(this.SelectedIndex);
                    this._valueDataSource = value;
                }
            }

            base.OnSelectedIndexChanged(e);
        }

        #endregion

        #region "パブリックメソッド"

        /// <summary>
        /// コンボボックスを設定する
        /// </summary>
        /// <param name="items">コンボボックスアイテム</param>
        public virtual void SetComboItems(params PAssistComboItem[] items)
        {
            // Items are appended; entries already in the list are kept.
            foreach (PAssistComboItem item in items)
            {
                this.Items.Add(item);
            }

            // These names are the properties of PAssistComboItem and are read through
            // FilterItemOnProperty in GetValue.
            this.DisplayMember = "DisplayText";
            this.ValueMember = "Value";
        }

        /// <summary>
        /// 指定した位置のValueメンバを値を取得する
        /// </summary>
        /// <param name="index"></param>
        /// <returns>Valueメンバ値</returns>
        private object GetValue(int index)
        {
            object value = null;

            if (index < 0)
            {
                return value;
            }

            object o = this.Items[index];

            // Plain string items act as their own value, because a string has no Value property to
            // read.
            if (o is String)
            {
                value = o;
            }
            else
            {
                value = this.FilterItemOnProperty(o, this.ValueMember);
            }
            return value;
        }


        #endregion

        #region "usingコード"

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class releases the control
            // itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region "デザイナー"

        #region コンポーネント デザイナーで生成されたコード
        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        #endregion
    }

    /// <summary>
    /// PAssistComboBoxItemクラス
    /// </summary>
    public class PAssistComboItem
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="value">ValueMember</param>
        /// <param name="text">DisplayMember</param>
        public PAssistComboItem(string value, string text)
        {
            this.Value = value;
            // An empty DisplayText is the default, kept when value is null or empty, for example
            // for a blank entry.
            this.DisplayText = string.Empty;

            if (string.IsNullOrEmpty(value) == false)
            {
                // Prefixes the value to the text, e.g. ("01", "A") gives "01：A" using a full-width
                // colon.
                this.DisplayText = string.Format("{0}：{1}", value, text);
            }
        }

        /// <summary>
        /// ディスプレイテキストプロパティ
        /// </summary>
        public string DisplayText
        {
            get;
            set;
        }

        /// <summary>
        /// Valueメンバプロパティ
        /// </summary>
        public string Value
        {
            get;
            set;
        }

    }
}
