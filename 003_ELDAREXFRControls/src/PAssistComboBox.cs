/*
 * Keeps a combo box's selection and a bindable ValueDataSource property in step, so that data
 * binding works on item values rather than on the selected index. Setting ValueDataSource searches
 * the items for a matching value and selects it, while changing the selection writes the selected
 * item's value back into the backing field. The backing field is shared by the property, OnLeave,
 * OnValidating and OnSelectedIndexChanged. Values are read through ValueMember, so the syncing
 * only takes effect once ValueMember is set, for example by SetComboItems.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ELDAREX.FR.Controls;

namespace ELDAREX.FR.Controls
{
    /// <summary>
    /// Comboboxのクラス
    /// </summary>
    public class PAssistComboBox : System.Windows.Forms.ComboBox
    {
        /// <summary>
        /// Valueデータソースを取得、または設定する。
        /// </summary>
        [Description("Valueデータソースを取得、または設定する。"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Browsable(false), Bindable(true)]
        [Category("PackageAssist"), DefaultValue("")]
        public object ValueDataSource
        {
            get
            {
                return _valueDataSource;
            }
            set
            {
                // The value is stored even when ValueMember is empty or no item matches, so a
                // later OnLeave can retry the selection.
                _valueDataSource = value;
                if (!string.IsNullOrEmpty(this.ValueMember))
                {
                    if (!(value is DBNull))
                    {
                        // The scan is linear and stops at the first item whose value is equal by
                        // object.Equals; if none matches, the current selection is left unchanged.
                        for (var index = 0; index < Items.Count; index++)
                        {
                            if (object.Equals(value, GetValue(index)))
                            {
                                // Assigning only on a real change avoids raising
                                // SelectedIndexChanged again for the same item.
                                if (SelectedIndex != index)
                                {
                                    this.SelectedIndex = index;
                                }
                                break;
                            }
                        }
                    }
                    else
                    {
                        // DBNull from the data source clears the selection.
                        this.SelectedIndex = -1;
                    }
                }
            }
        }

        private object _valueDataSource;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PAssistComboBox()
        {
            //コントロールを初期化
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="container">親コントロールのコンテナ</param>
        public PAssistComboBox(System.ComponentModel.IContainer container)
        {
            // Registering with the container lets the container dispose this control along with
            // its other components.
            container.Add(this);

            InitializeComponent();
        }

        /// <summary>
        /// コントロールからフォーカスが抜ける時
        /// </summary>
        /// <param name="e">イベントデータを含んでいるEventArgs</param>
        protected override void OnLeave(EventArgs e)
        {
            //値が変わった場合DataBind行う。
            if (_valueDataSource != null && !_valueDataSource.Equals(this.GetValue(SelectedIndex)))
            {
                // Reassigning the stored value runs the setter again, so the selection snaps back
                // to the bound value; with no selection, GetValue(-1) returns null and the
                // comparison fails, so the reselect is attempted.
                this.ValueDataSource = _valueDataSource;
            }
            base.OnLeave(e);
        }

        /// <summary>
        /// コントロールがバリデーション中の状態になるときに、このメソッドが呼び出されます。このイベントはCauseValidationプロパティが「true」に設定された場合だけ発生します。
        /// </summary>
        /// <param name="e">イベントデータを含んでいるCancelEventArgs</param>
        protected override void OnValidating(CancelEventArgs e)
        {
            DataSourceUpdateMode flg = DataSourceUpdateMode.Never;
            // This stays null unless the stored value is DBNull, and in that case validation runs
            // with its binding untouched.
            Binding valueBind = null;

            //追加行はseltect処理が実行されない為、SelectedIndexが0の時にDBNULLが
            //セットされていたら判定処理を行わない
            if (_valueDataSource is DBNull)
            {
                valueBind = this.GetValueDataSourceBinding();
            }

            if (valueBind != null)
            {
                flg = valueBind.DataSourceUpdateMode;
                // A binding set to update on validation would push the control's value into the
                // data source during base.OnValidating; switching it to Never for that call keeps
                // the DBNull in the source.
                valueBind.DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            }
            base.OnValidating(e);
            if (valueBind != null)
            {
                // The saved mode is restored so later validations update the source as configured.
                valueBind.DataSourceUpdateMode = flg;
            }

        }

        /// <summary>
        ///  ValueDataSourceの入力規則設定値を取得
        /// </summary>
        Binding GetValueDataSourceBinding()
        {
            Binding rtn = null;

            // The property name is matched exactly and case-sensitively against "ValueDataSource".
            IEnumerable<Binding> valueBind = from bind in DataBindings.Cast<Binding>()
                                             where bind.PropertyName.Equals("ValueDataSource")
                                             select bind;

            // With several matching bindings only the first is used; with none the method returns
            // null.
            if (valueBind.Count() > 0)
            {
                rtn = valueBind.First();
            }

            return rtn;
        }

        /// <summary>
        /// 選択時のイベント
        /// </summary>
        /// <param name="e">イベントデータを含んでいるEventArgs</param>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            //ValueMemberが設定されている場合
            if (!string.IsNullOrEmpty(this.ValueMember))
            {
                //バインド情報を取得
                Binding valueBind = GetValueDataSourceBinding();
                if (valueBind != null)
                {
                    //PropertyのValueMemberに値を設定
                    var val = this.GetValue(SelectedIndex);
                    // The backing field is written directly rather than through the setter, which
                    // would search the items and set SelectedIndex again; it happens before
                    // base.OnSelectedIndexChanged so handlers already see the new value.
                    this._valueDataSource = val;
                }
            }
            base.OnSelectedIndexChanged(e);
        }

        /// <summary>
        /// このコンボボックスにコンボボックスで使用するんアイテムをセット
        /// </summary>
        /// <param name="items">コンボボックスアイテム</param>
        public virtual void SetComboItems(params PAssistComboItem[] items)
        {
            // Items are appended to any that are already present; the list is not cleared first.
            foreach (var item in items)
            {
                Items.Add(item);
            }

            //表示メンバーは指定したクラスのプロパティ名
            this.DisplayMember = "DisplayText";
            //値メンバーは指定したクラスのプロパティ名
            this.ValueMember = "Value";
        }

        /// <summary>
        /// インデックスごとに ValueMemberの値を取得
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <returns>戻り値：ValueMemberの値</returns>
        private object GetValue(int index)
        {
            object obj = null;

            if (index < 0)
            {
                return obj;
            }

            var val = Items[index];
            if (val is string)
            {
                obj = val;
            }
            else
            {
                // FilterItemOnProperty reads the property named by ValueMember from the item, so
                // with "Value" set a PAssistComboItem yields its Value.
                obj = FilterItemOnProperty(val, this.ValueMember);
            }     
            return obj;
        }

        /// <summary>
        /// 使用するリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// コンポーネントを初期化します。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
