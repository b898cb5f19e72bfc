/*
 * Connects a Terasoluna Windows Forms application's event processing, data copy, logging and
 * validation to customized components. PAssistEventProcessExtension registers in the Unity
 * container the component used for each event step. One of these is PAssistCompletionHandler,
 * which gathers all business logic errors into one error dialog. The data copy extension swaps in
 * an accessor factory that gives validatable view data a PAssistViewDataAccessor, and that
 * accessor builds fresh instances when a nested list or view data must be emptied. The logger
 * factory creates loggers that trace, flush, and show any tracing failure as an error message. The
 * remaining classes are Enterprise Library value validators, each paired with an attribute whose
 * DoCreateValidator passes the attribute's settings into a new validator.
 */
#define TRACE
using System;
using Microsoft.Practices.Unity;

namespace V03.ELDAREX.FR.ViewModel.Validation.Events
{
    /// <summary>
    /// Overrides only the component setup, so each event step gets the type registered below from
    /// the container. The three form lockers share one interface and differ only by registration
    /// name ("FormLock", "DialogLock", "ControlsLock"). The unnamed registrations act as the
    /// defaults for their interfaces.
    /// </summary>
    public class PAssistEventProcessExtension : Terasoluna.Windows.ViewModel.Validation.Events.ValidatableEventProcessExtension
    {
        /// <summary>
        /// Every registration uses ContainerControlledLifetimeManager, so the container builds one
        /// instance per interface and name and returns that same instance on each resolve.
        /// Components registered here must therefore not keep per-event state in fields.
        /// </summary>
        protected override void SetupEventProcessComponents()
        {
            base.Container.RegisterType<Terasoluna.Windows.Forms.Events.IEventProcCompStartHandler, Terasoluna.Windows.Forms.Events.EmptyStartHandler>(new Microsoft.Practices.Unity.ContainerControlledLifetimeManager(), new Microsoft.Practices.Unity.InjectionMember[0]);
            // No locker is registered without a name in this method, so a locker is obtained by
            // asking for one of the three names.
            base.Container.RegisterType<Terasoluna.Windows.Forms.Events.IEventProcCompFormLocker, Terasoluna.Windows.Forms.Events.ProcessComponents.FormDisableFormLocker>("FormLock", new Microsoft.Practices.Unity.ContainerControlledLifetimeManager(), new Microsoft.Practices.Unity.InjectionMember[0]);
            // InjectionProperty sets DialogType to typeof(RunningForm) when the container builds
            // this locker. Because the lifetime is container-controlled, that injection happens
            // once, for the single shared instance.
            base.Container.RegisterType<Terasoluna.Windows.Forms.Events.IEventProcCompFormLocker, Terasoluna.Windows.Forms.Events.ProcessComponents.ModalDialogFormLocker>("DialogLock", new Microsoft.Practices.Unity.ContainerControlledLifetimeManager(), new Microsoft.Practices.Unity.InjectionMember[]
            {
                new Microsoft.Practices.Unity.InjectionProperty("DialogType", new Microsoft.Practices.Unity.InjectionParameter<Type>(typeof(Terasoluna.Windows.Forms.Events.ProcessComponents.RunningForm)))
            });
            base.Container.RegisterType<Terasoluna.Windows.Forms.Events.IEventProcCompFormLocker, Terasoluna.Windows.Forms.Events.ProcessComponents.TargetControlsDisableFormLocker>("ControlsLock", new Microsoft.Practices.Unity.ContainerControlledLifetimeManager(), new Microsoft.Practices.Unity.InjectionMember[0]);
            // Request building, business logic execution, response reflection and error handling
            // use the framework's default components. Only the completion handler below is
            // replaced by a type from this program.
            base.Container.RegisterType<Terasoluna.Windows.Forms.Events.IEventProcCompRequestDataBuilder, Terasoluna.Windows.Forms.Events.ProcessComponents.DefaultRequestDataBuilder>(new Microsoft.Practices.Unity.ContainerControlledLifetimeManager(), new Microsoft.Practices.Unity.InjectionMember[0]);
            base.Container.RegisterType<Terasoluna.Windows.Forms.Events.IEventProcCompViewDataValidator, Terasoluna.Windows.Forms.Events.EmptyViewDataValidator>(new Microsoft.Practices.Unity.ContainerControlledLifetimeManager(), new Microsoft.Practices.Unity.InjectionMember[0]);
            base.Container.RegisterType<Terasoluna.Windows.Forms.Events.IEventProcCompBizLogicExecuter, Terasoluna.Windows.Forms.Events.ProcessComponents.DefaultBizLogicExecuter>(new Microsoft.Practices.Unity.ContainerControlledLifetimeManager(), new Microsoft.Practices.Unity.InjectionMember[0]);
            base.Container.RegisterType<Terasoluna.Windows.Forms.Events.IEventProcCompResponseDataReflector, Terasoluna.Windows.Forms.Events.ProcessComponents.DefaultResponseDataReflector>(new Microsoft.Practices.Unity.ContainerControlledLifetimeManager(), new Microsoft.Practices.Unity.InjectionMember[0]);
            base.Container.RegisterType<Terasoluna.Windows.Forms.Events.IEventProcCompErrorHandler, Terasoluna.Windows.Forms.Events.ProcessComponents.DefaultErrorHandler>(new Microsoft.Practices.Unity.ContainerControlledLifetimeManager(), new Microsoft.Practices.Unity.InjectionMember[0]);
            // PAssistCompletionHandler, defined later in this document, joins the messages of all
            // business logic errors into one dialog instead of reporting them one at a time.
            base.Container.RegisterType<Terasoluna.Windows.Forms.Events.IEventProcCompCompletionHandler, V03.ELDAREX.FR.Events.ProcessComponents.PAssistCompletionHandler>(new Microsoft.Practices.Unity.ContainerControlledLifetimeManager(), new Microsoft.Practices.Unity.InjectionMember[0]);
            base.Container.RegisterType<Terasoluna.Windows.Forms.Events.IEventProcCompProgressChangedHandler, Terasoluna.Windows.Forms.Events.EmptyProgressChangedHandler>(new Microsoft.Practices.Unity.ContainerControlledLifetimeManager(), new Microsoft.Practices.Unity.InjectionMember[0]);
            // Registered under "DialogLock", the same name as the modal dialog locker, so a lookup
            // by that name finds this progress handler alongside that locker. The unnamed progress
            // handler registered just before stays the default.
            base.Container.RegisterType<Terasoluna.Windows.Forms.Events.IEventProcCompProgressChangedHandler, Terasoluna.Windows.Forms.Events.ProcessComponents.DelegateToLockingDialogProgressChangedHandler>("DialogLock", new Microsoft.Practices.Unity.ContainerControlledLifetimeManager(), new Microsoft.Practices.Unity.InjectionMember[0]);
            // This is the second unnamed mapping for the view data validator interface in this
            // method. Unity keeps the latest mapping for a given type and name, so
            // SimpleMessageViewDataValidator is the one resolved for it.
            base.Container.RegisterType<Terasoluna.Windows.Forms.Events.IEventProcCompViewDataValidator, Terasoluna.Windows.ViewModel.Validation.Events.SimpleMessageViewDataValidator>(new Microsoft.Practices.Unity.ContainerControlledLifetimeManager(), new Microsoft.Practices.Unity.InjectionMember[0]);
        }
    }
}

namespace V03.ELDAREX.FR.ViewModel.Validation.DataCopy
{
    using System;
    using System.Text;

    using Terasoluna.Reflection;
    using Terasoluna.Windows.ViewModel.Validation;
    using Terasoluna.Windows.ViewModel.Validation.DataCopy;
    using Terasoluna.DataCopy;

    /// <summary>
    /// バリデーション付き環境向けDataAccessorFactoryの実装クラス
    /// </summary>
    public class PAssistValidatableDataAccessorFactory : DataAccessorFactory
    {

        /// <summary>
        /// Nullでない値に対するDataAccessor生成処理
        /// ViewDataの場合はPAssistViewDataAccessorを生成する。
        /// </summary>
        /// <param name="holderType">保持型</param>
        /// <param name="value">値</param>
        /// <returns>データアクセッサ</returns>
        protected override IDataAccessor CreateNotNullDataAccessor(Type holderType, object value)
        {
            // Only ValidatableViewData gets the custom accessor. Any other non-null value gets
            // whatever accessor the base factory chooses for its holder type.
            if (value is ValidatableViewData)
            {
                // The accessor wraps this instance itself, so the empty values it creates later
                // are based on the runtime types of the instance's current property values.
                return new PAssistViewDataAccessor(value);
            }
            return base.CreateNotNullDataAccessor(holderType, value);
        }
    }

    /// <summary>
    /// バリデーション付きデータコピーエクステンション
    /// </summary>
    public class PAssistValidatableDataCopyExtension : DataCopyExtension
    {

        /// <summary>
        /// 初期化処理
        /// </summary>
        protected override void Initialize()
        {
            // The base registrations run first. Unity keeps the latest mapping for the same type
            // and name, so the two registrations that follow take precedence for these interfaces.
            base.Initialize();
            // With a container-controlled lifetime, one factory instance serves every copy done
            // through this container. That factory is what routes ValidatableViewData to
            // PAssistViewDataAccessor.
            Container.RegisterType<IDataAccessorFactory, PAssistValidatableDataAccessorFactory>(new Microsoft.Practices.Unity.ContainerControlledLifetimeManager());
            Container.RegisterType<IDataInstantiationStrategy, ValidatableDataInstantiationStrategy>(new Microsoft.Practices.Unity.ContainerControlledLifetimeManager());
        }
    }

    /// <summary>
    /// バリデーション付きViewData用のデータアクセッサー
    /// </summary>
    public class PAssistViewDataAccessor : ViewDataAccessor
    {
        /// <summary>
        /// Initializes a new instance of the PAssistViewDataAccessor class.
        /// </summary>
        /// <param name="target">対象オブジェクト</param>
        public PAssistViewDataAccessor(object target) : base(target) { }

        #region protected メソッド

        /// <summary>
        /// 指定したキーの値が空の場合に代入する値を取得する。
        /// </summary>
        /// <param name="key">キー</param>
        /// <returns>代入する値</returns>
        protected override object GetEmptyValue(object key)
        {
            // Reads the value currently stored under the key, so that the replacement can match
            // its runtime type. When the current value is null there is no type to copy, and the
            // key gets null.
            object source = InternalGetValue(key);
            if (source == null)
            {
                return null;
            }

            // Both generic list definitions are checked as the exact type and as a base class,
            // with generic arguments ignored. For example, ValidatableNestedViewDataList<X>
            // matches, and so does a class derived from PAssistValidatableNestedViewDataList<Y>.
            if (ReflectionUtility.IsSameIgnoreGenericParameter(source.GetType(), typeof(ValidatableNestedViewDataList<>))
                || ReflectionUtility.IsSubclassIgnoreGenericParameter(source.GetType(), typeof(ValidatableNestedViewDataList<>))
                || ReflectionUtility.IsSameIgnoreGenericParameter(source.GetType(), typeof(PAssistValidatableNestedViewDataList<>))
                || ReflectionUtility.IsSubclassIgnoreGenericParameter(source.GetType(), typeof(PAssistValidatableNestedViewDataList<>))
                )
            {
                // Creates a new instance of the same concrete list type.
                // Activator.CreateInstance(Type) needs a public parameterless constructor on that
                // type and throws if there is none.
                return System.Activator.CreateInstance(source.GetType());
            }

            // The list check must come first: a list type that also derived from
            // ValidatableViewData would otherwise take this branch.
            ValidatableViewData vd = source as ValidatableViewData;
            if (vd != null)
            {
                // The new view data is built through ValidatableViewDataManager from the type that
                // ValidatableViewDataUtility reports for the instance, not directly from
                // source.GetType().
                return ValidatableViewDataManager.CreateViewData(ValidatableViewDataUtility.GetViewDataType(vd));
            }

            // Any other value type, such as a string or a number, gets null as its empty value.
            return null;
        }

        #endregion

    }
}

namespace V03.ELDAREX.FR.Logging
{
    using System;
    using System.Diagnostics;
    using Terasoluna.Windows.Forms.MessageNotification;
    using Terasoluna.Logging;
    /// <summary>
    /// TraceSource 経由で出力するロガーの実装クラス
    /// </summary>
    public class PAssistTraceSourceLogger : TraceSourceLogger
    {
        /// <summary>
        /// PAssistTraceSourceLogger クラスの新しいインスタンスを初期化する。
        /// </summary>
        /// <param name="source">TraceSource（null 不可）</param>
        public PAssistTraceSourceLogger(TraceSource source) : base(source) { }

        /// <summary>
        /// 指定されたログ レベルでメッセージを書き込む。
        /// </summary>
        /// <param name="level">ログ レベル</param>
        /// <param name="message">書き込むメッセージ</param>
        /// <param name="ex">記録する例外情報</param>
        protected override void Write(LogLevel level, object message, Exception ex)
        {
            // Tracing and flushing sit inside the try, so a failure in any listener becomes an
            // error message to the user instead of an exception thrown out of the logging call.
            try
            {
                // Without an exception only the message is traced. With one, the message and the
                // exception are passed as two data items in a single TraceData call, so listeners
                // receive them together.
                if (ex == null)
                {
                    // TraceSource.TraceData and Flush are conditional on the TRACE symbol, which
                    // the #define at the top of this file keeps defined, so these calls are
                    // compiled in.
                    TraceSource.TraceData(ToTraceEventType(level), EventId, message);
                }
                else
                {
                    TraceSource.TraceData(ToTraceEventType(level), EventId, message, ex);
                }
                // Flushing after every entry pushes it to all listeners of the source at once. As
                // a result, an entry written just before the process ends is not left waiting in a
                // buffer.
                TraceSource.Flush();
            }
            catch (Exception TraceException)
            {
                // Only the text of the tracing exception is shown. The log entry that failed is
                // not retried or written anywhere else.
                MessageNotifier.ShowErrorMessage(TraceException.Message);
            }
            // ResetEventId sits outside the try and catch, so it runs after both success and
            // failure, and every Write leaves the event id reset for the next entry.
            ResetEventId();
        }
    }

    /// <summary>
    /// TraceSource 経由で出力するロガーを生成するクラス
    /// </summary>
    public class PAssistTraceSourceLoggerFactory : TraceSourceLoggerFactory
    {
        #region protected メソッド

        /// <summary>
        /// 指定された名前のロガーを作成する。
        /// </summary>
        /// <param name="loggerName">名前</param>
        /// <param name="args">置換されたログの名前に適用する書式指定の配列</param>
        /// <returns>ロガー</returns>
        protected override ILogger CreateLogger(string loggerName, object[] args)
        {
            // Each call creates a new TraceSource named loggerName. Its listeners and switch level
            // come from the application configuration for that source name.
            return new PAssistTraceSourceLogger(new TraceSource(loggerName));
        }

        #endregion
    }
}

namespace V03.ELDAREX.FR.Events.ProcessComponents
{
    /// <summary>
    /// Changes only how business logic errors reach the user. Each error contributes its own
    /// message, and all of them are shown together in one dialog titled ERROR_MESSAGE_TITLE.
    /// </summary>
    public class PAssistCompletionHandler : Terasoluna.Windows.Forms.Events.ProcessComponents.DefaultCompletionHandler
    {

        #region const定義
        /// <summary>
        /// メッセージボックスタイトル エラー
        /// </summary>
        private const string ERROR_MESSAGE_TITLE = "エラー";
        #endregion

        #region protectedメソッド

        /// <summary>
        /// ビジネスロジック処理の個別エラーメッセージを編集する
        /// </summary>
        /// <param name="info">ビジネスロジック処理エラーデータ</param>
        /// <returns>個別エラーメッセージ</returns>
        protected override string GetDetailErrorMessage(Terasoluna.ExceptionHandling.ErrorInfo info)
        {
            // Returns the error's Message unchanged, with no other field of the ErrorInfo added.
            return info.Message;
        }

        /// <summary>
        /// ビジネスロジック処理でエラーが発生した時にユーザ通知処理を実行
        /// </summary>
        /// <param name="context">イベント処理コンテキスト</param>
        /// <param name="result">イベント処理結果</param>
        /// <param name="exception">例外</param>
        protected override void HandleBizLogicError(Terasoluna.Windows.Forms.Events.EventProcessContext context, Terasoluna.Windows.Forms.Events.EventProcessResult result, Exception exception)
        {
            // Joins the messages one per line. For example, errors with messages "A" and "B"
            // produce "A" + NewLine + "B" + NewLine. An empty Errors collection produces empty
            // text, and the dialog is still shown.
            var message = new System.Text.StringBuilder();
            foreach (var item in result.Errors)
            {
                // The message goes through GetDetailErrorMessage, so an override of that method in
                // a subclass also changes the text of this dialog.
                message.AppendLine(GetDetailErrorMessage(item));
            }
            // Passing context.TargetForm as the owner places the dialog over the form that raised
            // the event.
            Terasoluna.Windows.Forms.MessageNotification.MessageNotifier.ShowErrorMessage(context.TargetForm, message.ToString(), ERROR_MESSAGE_TITLE);
        }

        #endregion
    }
}

namespace V03.ELDAREX.FR.Common.Validation
{
    using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using Terasoluna.Windows.ViewModel.Validation;
    using Terasoluna.Windows.ViewModel;

    /// <summary>
    /// 対象項目に対して複数チェックを行う。
    /// </summary>
    [ConfigurationElementType(typeof(V03.ELDAREX.FR.Common.Validation.Configuration.MultiCheckValidatorData))]
    public class MultiCheckValidator : ValueValidator
    {
        /// <summary>
        /// Rule set names are applied in array order. The array must not be null, because
        /// DoValidate iterates it with foreach; an empty array runs nothing and logs nothing.
        /// </summary>
        public string[] RuleSetCollection { get; set; }
        /// <summary>
        /// When true, validation of the key stops at the first rule set that leaves an error
        /// message on the view data.
        /// </summary>
        public bool Interruption { get; set; }

        #region MultiCheckValidator（コンストラクタ）
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="messageTemplate">メッセージテンプレート</param>
        /// <param name="tag">タグ</param>
        /// <param name="negated">メッセージ作成フラグ</param>
        /// <param name="ruleSetCollection">チェック種別一覧</param>
        /// <param name="interruption">中断フラグ</param>
        public MultiCheckValidator(string messageTemplate, string tag, bool negated, string[] ruleSetCollection, bool interruption) : base(messageTemplate, tag, negated)
        {
            this.RuleSetCollection = ruleSetCollection;
            this.Interruption = interruption;
        }
        #endregion

        #region NegatedDefaultMessage
        /// <summary>
        /// 判定反転時のデフォルトメッセージ（なし）
        /// </summary>
        protected override string DefaultNegatedMessageTemplate
        {
            // There is no default template of this validator's own. The messages it logs are taken
            // from the view data's validation error for the key.
            get 
            {
                return null;
            }
        }
        #endregion

        #region NonNegatedDefaultMessage
        /// <summary>
        /// 通常時のデフォルトメッセージ（なし）
        /// </summary>
        protected override string DefaultNonNegatedMessageTemplate
        {
            get 
            {
                return null;
            }
        }
        #endregion

        #region DoValidate
        /// <summary>
        /// 対象項目に対してチェック種別毎のチェックを行う。
        /// </summary>
        /// <param name="objectToValidate">バリデーション処理を行う対象</param>
        /// <param name="currentTarget">バリデーション処理対象のオブジェクトが属するViewData</param>
        /// <param name="key">キー</param>
        /// <param name="validationResults">バリデーション結果</param>
        protected override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            Terasoluna.ArgumentChecker.CheckNotNull("validationResults", validationResults);

            // currentTarget must be a ValidatableViewData. Any other type throws
            // InvalidCastException here, and a null target fails at the first use below.
            ValidatableViewData viewData = (ValidatableViewData)currentTarget;
            // A new validator and message builder are created on each call, so no validator state
            // carries over from one validation to the next.
            ValidatableViewDataValidator validator = new ValidatableViewDataValidator();
            validator.MessageBuilder = new ValidationErrorMessageBuilder();

            foreach (var ruleSet in this.RuleSetCollection)
            {
                // Validates only the property named by key, under one rule set at a time. The
                // outcome is not returned; it is read back from the view data just afterwards.
                validator.ValidateProperty(viewData, key, ruleSet);

                // The error is read again after each rule set, and an entry with a null or empty
                // message counts as passing. Whatever error the view data holds for the key at
                // that moment is what gets logged for that rule set.
                if (((ViewDataBase)viewData).GetValidationError(key) != null
                    && !string.IsNullOrEmpty(((ViewDataBase)viewData).GetValidationError(key).Message))
                {
                    // The message is logged against currentTarget and key, so the surrounding
                    // Enterprise Library validation reports the rule set's failure as this
                    // validator's result.
                    LogValidationResult(validationResults, ((ViewDataBase)viewData).GetValidationError(key).Message, currentTarget, key);

                    // With Interruption false, every rule set runs and each one after which an
                    // error is present adds an entry. With it true, the first entry ends the loop.
                    if (this.Interruption)
                    {
                        return;
                    }
                }
            }
        }
        #endregion

    }

    /// <summary>
    /// MultiCheckValidatorを指定するための属性です。
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter, Inherited = false, AllowMultiple = true)]
    public sealed class MultiCheckValidatorAttribute : ValueValidatorAttribute
    {
        #region RuleSetCollection
        /// <summary>
        /// チェック種別の一覧を設定または取得する。
        /// </summary>
        public string[] RuleSetCollection { get; set; }
        #endregion

        #region Interruption
        /// <summary>
        /// 中断フラグを設定または取得する。
        /// </summary>
        public bool Interruption { get; set; }
        #endregion

        #region MultiCheckValidatorAttribute（コンストラクタ）
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MultiCheckValidatorAttribute()
        {
            // The defaults are no rule sets and no interruption. RuleSetCollection must be set on
            // the attribute before validation, because the validator iterates it.
            this.RuleSetCollection = null;
            this.Interruption = false;
        }
        #endregion

        #region DoCreateValidator
        /// <summary>
        /// MultiCheckValidatorを作成し取得する。
        /// </summary>
        /// <param name="targetType">ターゲットの型</param>
        /// <returns>バリデータクラス</returns>
        protected override Validator DoCreateValidator(Type targetType)
        {
            // The attribute's MessageTemplate, Tag and Negated are passed along with its own two
            // settings. A new validator is built each time this method is called.
            return new MultiCheckValidator(base.MessageTemplate, base.Tag, base.Negated, this.RuleSetCollection, this.Interruption);
        }
        #endregion

    }
}

namespace V03.ELDAREX.FR.Common.Validation
{
    using System.Text;
    using System.Globalization;
    using Terasoluna.Validation.Properties;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    /// <summary>
    /// 入力値がcp932配下の文字列であることをチェックするバリデータです。
    /// </summary>
    public class PAssistCp932StringValidator : ValueValidator
    {
        /// <summary>
        /// PAssistCp932StringValidator クラスの新しいインスタンスを初期化する。
        /// </summary>
        /// <param name="messageTemplate">メッセージテンプレート</param>
        /// <param name="tag">タグ</param>
        /// <param name="negated">判定反転フラグ</param>
        public PAssistCp932StringValidator(
            string messageTemplate,
            string tag,
            bool negated)
            : base(messageTemplate, tag, negated)
        {
        }

        /// <summary>
        /// 判定反転時のデフォルトのメッセージテンプレート。
        /// </summary>
        protected override string DefaultNegatedMessageTemplate
        {
            // The template used when Negated is true and no MessageTemplate is set on the
            // attribute.
            get 
            {
                return PAssistValidatorMessages.PAssistErrorCp932StringVaridatorOther;
            }
        }

        /// <summary>
        /// 通常時のデフォルトのメッセージテンプレート。
        /// </summary>
        protected override string DefaultNonNegatedMessageTemplate
        {
            get 
            {
                return PAssistValidatorMessages.PAssistErrorCp932StringVaridator;
            }
        }
        /// <summary>
        /// メッセージテンプレート中のプレースホルダを実際の値に置換したメッセージを取得する。
        /// </summary>
        /// <param name="objectToValidate">バリデーションチェックの対象値</param>
        /// <param name="key">Validation対象のキー</param>
        /// <returns>メッセージ</returns>
        protected override string GetMessage(object objectToValidate, string key)
        {
            // Placeholders are {0} for the value, {1} for the key and {2} for the Tag, formatted
            // with the current UI culture. For example, the template "{1}: {0}" with key Name and
            // value ab gives "Name: ab".
            return string.Format(
                CultureInfo.CurrentUICulture,
                MessageTemplate,
                objectToValidate,
                key,
                Tag);
        }

        /// <summary>
        /// CP932文字チェックを実施して判定する。
        /// </summary>
        /// <param name="objectToValidate">バリデーション対象の値</param>
        /// <param name="currentTarget">バリデーション対象が所属しているオブジェクト</param>
        /// <param name="key">キー</param>
        /// <param name="validationResults">バリデーション結果</param>
        protected override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            // A null results collection throws before any other check is made.
            Terasoluna.ArgumentChecker.CheckNotNull("validationResults", validationResults);

            // null チェックは別のバリデータに任せるので、
            // ここでは対象外とする
            if (objectToValidate == null)
            {
                return;
            }

            // ToString lets non-string values, such as numbers, be checked by their text form.
            string target = objectToValidate.ToString();
            // 入力が空文字列の場合は対象外
            if (target.Length == 0)
            {
                return;
            }

            // CP932配下の文字列かどうかを検証
            if (Common.Utils.StringChecks.IsCp932String(target) == Negated)
            {
                // Logs when the check result equals Negated. With Negated false, text that fails
                // IsCp932String is logged; with Negated true, text that passes it is logged.
                LogValidationResult(
                    validationResults,
                    GetMessage(target, key),
                    currentTarget,
                    key);
            }
        }
    }


    /// <summary>
    /// CP932配下の文字列である事をチェックするバリデータを指定するための属性です。
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Parameter, Inherited = false, AllowMultiple = true)]
    public class PAssistCp932StringValidatorAttribute : ValueValidatorAttribute
    {
        /// <summary>
        /// PAssistCp932StringValidatorAttribute クラスの新しいインスタンスを初期化する。
        /// </summary>
        public PAssistCp932StringValidatorAttribute()
        {
        }

        /// <summary>
        /// CP932文字をチェックするバリデータを作成して取得する。
        /// </summary>
        /// <param name="targetType">ターゲットの型</param>
        /// <returns>バリデータクラス</returns>
        protected override Validator DoCreateValidator(System.Type targetType)
        {
            // Passes the attribute's MessageTemplate, Tag and Negated to a new validator each time
            // it is called.
            return new PAssistCp932StringValidator(MessageTemplate, Tag, Negated);
        }
    }
}

namespace V03.ELDAREX.FR.Common.Validation
{
    using System.Text;
    using System.Globalization;
    using Terasoluna.Validation.Properties;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    /// <summary>
    /// 入力値が必須であることをチェックするバリデータです。
    /// </summary>
    public class PAssistDaikouRiyoshaNoRequiredValidator : ValueValidator
    {
        /// <summary>
        /// システム共通設定情報
        /// </summary>
        private static VALNOLIX.ELDAREX.FR.Common.Settings.SettingsAdapter settingsAdapter = VALNOLIX.ELDAREX.FR.Common.Settings.SettingsAdapter.GetInstance();

        /// <summary>
        /// PAssistDaikouRiyoshaNoRequiredValidator クラスの新しいインスタンスを初期化する。
        /// </summary>
        /// <param name="messageTemplate">メッセージテンプレート</param>
        /// <param name="tag">タグ</param>
        /// <param name="negated">判定反転フラグ</param>
        public PAssistDaikouRiyoshaNoRequiredValidator(
            string messageTemplate,
            string tag,
            bool negated)
            : base(messageTemplate, tag, negated)
        {
        }

        /// <summary>
        /// 判定反転時のデフォルトのメッセージテンプレート。
        /// </summary>
        protected override string DefaultNegatedMessageTemplate
        {
            get
            {
                // Both templates come from the framework's required-validator resources, so this
                // validator reports with the same wording as a standard required check.
                return ValidationMessageResources.ErrorRequiredValidatorInvalidInput.MessageTemplate;
            }
        }

        /// <summary>
        /// 通常時のデフォルトのメッセージテンプレート。
        /// </summary>
        protected override string DefaultNonNegatedMessageTemplate
        {
            get
            {
                return ValidationMessageResources.ErrorRequiredValidatorIsRequired.MessageTemplate;
            }
        }

        /// <summary>
        /// メッセージテンプレート中のプレースホルダを実際の値に置換したメッセージを取得する。
        /// </summary>
        /// <param name="objectToValidate">バリデーションチェックの対象値</param>
        /// <param name="key">Validation対象のキー</param>
        /// <returns>メッセージ</returns>
        protected override string GetMessage(object objectToValidate, string key)
        {
            // Placeholders are {0} for the value, {1} for the key and {2} for the Tag, formatted
            // with the current UI culture.
            return string.Format(
                CultureInfo.CurrentUICulture,
                MessageTemplate,
                objectToValidate,
                key,
                Tag);
        }

        /// <summary>
        /// データ内容が存在するかどうかを判定するメソッドです。
        /// </summary>
        /// <param name="objectToValidate">チェック対象データ</param>
        /// <param name="currentTarget">チェック対象データが属するオブジェクト</param>
        /// <param name="key">キー</param>
        /// <param name="validationResults">バリデーション結果</param>
        protected override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            Terasoluna.ArgumentChecker.CheckNotNull("validationResults", validationResults);

            // システム共通設定情報取得
            VALNOLIX.ELDAREX.FR.Common.Settings.SettingsAdapter settingsAdapter = VALNOLIX.ELDAREX.FR.Common.Settings.SettingsAdapter.GetInstance();
            // 設定ファイルから請求書参照元を取得する。
            string seikyushoSanshoMoto = null;
            // The boolean setting is mapped to one of two codes and then compared back against the
            // SYSTEM code. The net effect: a true SeikyushaRiyoshaNoSanshoMoto setting skips the
            // required check, and false enforces it.
            if (settingsAdapter.Data.SeikyushaRiyoshaNoSanshoMoto)
            {
                seikyushoSanshoMoto = VALNOLIX.ELDAREX.FR.Common.Code.CommonCode.SEIKYUSHARIYOSHANOSANSHOMOTO_SYSTEM;
            }
            else
            {
                seikyushoSanshoMoto = VALNOLIX.ELDAREX.FR.Common.Code.CommonCode.SEIKYUSHARIYOSHANOSANSHOMOTO_SHANAIKOZA;
            }

            // 請求書参照元がシステムの場合、必須入力チェックを行わない
            if (seikyushoSanshoMoto.Equals(VALNOLIX.ELDAREX.FR.Common.Code.CommonCode.SEIKYUSHARIYOSHANOSANSHOMOTO_SYSTEM))
            {
                // Returning early logs nothing, so under this setting the field may be left blank.
                return;
            }

            // Logs when blankness differs from Negated. With Negated false, null, "" and "   " are
            // logged; with Negated true, any non-blank value such as "12" is logged.
            if (IsBlankData(objectToValidate) != Negated)
            {
                LogValidationResult(validationResults, GetMessage(objectToValidate, key), currentTarget, key);
            }
        }

        /// <summary>
        /// データ内容が存在しない(未満)であるか判定する。
        /// </summary>
        /// <param name="data">対象データ</param>
        /// <returns>空ならば true, 空でなければ false</returns>
        protected virtual bool IsBlankData(object data)
        {
            // Trim removes surrounding whitespace, so a value made only of spaces counts as blank,
            // while " 5 " does not. Override this method to change what counts as blank.
            return (data == null || data.ToString().Trim().Length == 0);
        }
    }


    /// <summary>
    /// 対象が必須であることをチェックするバリデータを指定するための属性です。
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Parameter, Inherited = false, AllowMultiple = true)]
    public class PAssistDaikouRiyoshaNoRequiredValidationAttribute : ValueValidatorAttribute
    {
        /// <summary>
        /// PAssistDaikouRiyoshaNoRequiredValidationAttributeクラスのインスタンスを初期化します。
        /// </summary>
        public PAssistDaikouRiyoshaNoRequiredValidationAttribute()
        {
        }

        /// <summary>
        /// 必須チェックをするバリデータを作成して取得する。
        /// </summary>
        /// <param name="targetType">ターゲット型</param>
        /// <returns>バリデータクラス</returns>
        protected override Validator DoCreateValidator(System.Type targetType)
        {
            // A new validator is built from the attribute's MessageTemplate, Tag and Negated on
            // each call.
            return new PAssistDaikouRiyoshaNoRequiredValidator(MessageTemplate, Tag, Negated);
        }
    }
}

namespace V03.ELDAREX.FR.Common.Validation
{
    using System.Text;
    using System.Globalization;
    using Terasoluna.Validation.Properties;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    /// <summary>
    /// 入力値が半角文字列であることをチェックするバリデータです。
    /// </summary>
    public class PAssistHankakuStringValidator : ValueValidator
    {
        /// <summary>
        /// PAssistHankakuStringValidator クラスの新しいインスタンスを初期化する。
        /// </summary>
        /// <param name="messageTemplate">メッセージテンプレート</param>
        /// <param name="tag">タグ</param>
        /// <param name="negated">判定反転フラグ</param>
        public PAssistHankakuStringValidator(
            string messageTemplate,
            string tag,
            bool negated)
            : base(messageTemplate, tag, negated)
        {
        }

        /// <summary>
        /// 判定反転時のデフォルトのメッセージテンプレート。
        /// </summary>
        protected override string DefaultNegatedMessageTemplate
        {
            get 
            {
                // The template used when Negated is true and no MessageTemplate is set on the
                // attribute.
                return PAssistValidatorMessages.PAssistErrorHankakuStringVaridatorOther;
            }
        }

        /// <summary>
        /// 通常時のデフォルトのメッセージテンプレート。
        /// </summary>
        protected override string DefaultNonNegatedMessageTemplate
        {
            get 
            {
                return PAssistValidatorMessages.PAssistErrorHankakuStringVaridator;
            }
        }
        /// <summary>
        /// メッセージテンプレート中のプレースホルダを実際の値に置換したメッセージを取得する。
        /// </summary>
        /// <param name="objectToValidate">バリデーションチェックの対象値</param>
        /// <param name="key">Validation対象のキー</param>
        /// <returns>メッセージ</returns>
        protected override string GetMessage(object objectToValidate, string key)
        {
            // Placeholders are {0} for the value, {1} for the key and {2} for the Tag, formatted
            // with the current UI culture.
            return string.Format(
                CultureInfo.CurrentUICulture,
                MessageTemplate,
                objectToValidate,
                key,
                Tag);
        }

        /// <summary>
        /// 半角文字チェックを実施して判定する。
        /// </summary>
        /// <param name="objectToValidate">バリデーション対象の値</param>
        /// <param name="currentTarget">バリデーション対象が所属しているオブジェクト</param>
        /// <param name="key">キー</param>
        /// <param name="validationResults">バリデーション結果</param>
        protected override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            // A null results collection throws before any other check is made.
            Terasoluna.ArgumentChecker.CheckNotNull("validationResults", validationResults);

            // null チェックは別のバリデータに任せるので、
            // ここでは対象外とする
            if (objectToValidate == null)
            {
                return;
            }

            // Non-string values are checked by their ToString text.
            string target = objectToValidate.ToString();
            // 入力が空文字列の場合は対象外
            if (target.Length == 0)
            {
                return;
            }

            // 半角文字列かどうかを検証
            if (Common.Utils.StringChecks.IsDensaiHankakuString(target) == Negated)
            {
                // Logs when IsDensaiHankakuString equals Negated. With Negated false, text that
                // fails the check is logged; with Negated true, text that passes it is logged.
                LogValidationResult(
                    validationResults,
                    GetMessage(target, key),
                    currentTarget,
                    key);
            }
        }
    }


    /// <summary>
    /// 半角文字列であることをチェックするバリデータを指定するための属性です。
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Parameter, Inherited = false, AllowMultiple = true)]
    public class PAssistHankakuStringValidatorAttribute : ValueValidatorAttribute
    {
        /// <summary>
        /// PAssistHankakuStringValidatorAttribute クラスの新しいインスタンスを初期化する。
        /// </summary>
        public PAssistHankakuStringValidatorAttribute()
        {
        }

        /// <summary>
        /// 半角文字をチェックするバリデータを作成して取得する。
        /// </summary>
        /// <param name="targetType">ターゲットの型</param>
        /// <returns>バリデータクラス</returns>
        protected override Validator DoCreateValidator(System.Type targetType)
        {
            // Passes the attribute's MessageTemplate, Tag and Negated to a new validator each time
            // it is called.
            return new PAssistHankakuStringValidator(MessageTemplate, Tag, Negated);
        }
    }
}

namespace V03.ELDAREX.FR.Common.Validation
{
    using System.Text;
    using System.Globalization;
    using System;
    using V03.ELDAREX.FR.Common.Utils;
    using VALNOLIX.ELDAREX.FR.Common.Code;
    using VALNOLIX.ELDAREX.FR.Common.Settings;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using V03.ELDAREX.FR.Common.Messages;

    ///<summary>
    ///請求日が発生記録日の条件を満たすことを確認するValidatorです。
    ///</summary>
    public class PAssistHasseiKirokuDateValidator : ValueValidator
    {
        /// <summary>
        /// The template, tag and negation flag go to the base validator unchanged.
        /// </summary>
        public PAssistHasseiKirokuDateValidator(
            string messageTemplate,
            string tag,
            bool negated)
            : base(messageTemplate, tag, negated)
        {
        }

        /// <summary>
        /// Both default templates return WarnMessages.W0020, so Negated does not change the default
        /// text.
        /// </summary>
        protected override string DefaultNegatedMessageTemplate
        {
            get
            {
                return WarnMessages.W0020;
            }
        }

        protected override string DefaultNonNegatedMessageTemplate
        {
            get
            {
                return WarnMessages.W0020;
            }
        }

        /// <summary>
        /// Formats the template with {0} as the value, {1} as the key and {2} as the Tag, using the
        /// current UI culture.
        /// </summary>
        protected override string GetMessage(object objectToValidate, string key)
        {
            return String.Format(
                CultureInfo.CurrentUICulture,
                MessageTemplate,
                objectToValidate,
                key,
                Tag);
        }

        /// <summary>
        /// Checks the value's text only when the SeikyubiCheckUmu setting is on, and skips null
        /// values. The setting is read from SettingsAdapter on each call.
        /// </summary>
        protected override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {

            // システム共通設定情報取得
            SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();
            // null チェックは別のバリデータに任せるので、
            // ここでは対象外とする
            if (objectToValidate == null)
            {
                return;
            }
            // Empty strings are not filtered out here, so "" is passed to IsValidKirokuDate as is.
            string valChk = objectToValidate.ToString();

            // 請求日チェック有無フラグ
            string seikyubiCheckUmuFlag = null;
            // true maps to the ARI code and false to NASHI. Only ARI lets the date check below
            // run; NASHI never logs anything.
            if (settingsAdapter.Data.SeikyubiCheckUmu)
            {
                seikyubiCheckUmuFlag = CommonCode.SEIKYUBICHECKUMUFLG_ARI;
            }
            else
            {
                seikyubiCheckUmuFlag = CommonCode.SEIKYUBICHECKUMUFLG_NASHI;
            }

            // 請求日チェックが「有」、且つ、請求日（期間（終了）以前）が相応しくない場合、警告
            if (seikyubiCheckUmuFlag.Equals(CommonCode.SEIKYUBICHECKUMUFLG_ARI) && StringChecks.IsValidKirokuDate(valChk) == Negated)
            {
                // The text logged is WarnMessages.W0020 itself, not MessageTemplate or GetMessage,
                // so a template set on the attribute does not change this entry.
                LogValidationResult(validationResults, WarnMessages.W0020, currentTarget, key);
            }
        }
    }


    /// <summary>
    /// Usable on classes, members and parameters, and more than once on the same target. It is not
    /// inherited by overriding members.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Parameter, Inherited = false, AllowMultiple = true)]
    public class PAssistHasseiKirokuDateValidatorAttribute : ValueValidatorAttribute
    {

        public PAssistHasseiKirokuDateValidatorAttribute()
        {
        }

        /// <summary>
        /// Builds a new validator from the attribute's MessageTemplate, Tag and Negated each time
        /// it is called.
        /// </summary>
        protected override Validator DoCreateValidator(System.Type targetType)
        {
            return new PAssistHasseiKirokuDateValidator(MessageTemplate, Tag, Negated);
        }
    }
}

namespace V03.ELDAREX.FR.Common.Validation
{
    using System.Text;
    using System.Globalization;
    using Terasoluna.Validation.Properties;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    /// <summary>
    /// 入力値が「依頼人参照番号」の半角数字(3桁)-英数字-半角数字(以下、[\d]でフォーマットを示す)であることをチェックするバリデータです。
    /// </summary>
    public class PAssistIraininRefNoStringValidator : ValueValidator
    {
        /// <summary>
        /// PAssistIraininRefNoStringValidator クラスの新しいインスタンスを初期化する。
        /// </summary>
        /// <param name="messageTemplate">メッセージテンプレート</param>
        /// <param name="tag">タグ</param>
        /// <param name="negated">判定反転フラグ</param>
        public PAssistIraininRefNoStringValidator(
            string messageTemplate,
            string tag,
            bool negated)
            : base(messageTemplate, tag, negated)
        {
        }

        /// <summary>
        /// 判定反転時のデフォルトのメッセージテンプレート。
        /// </summary>
        protected override string DefaultNegatedMessageTemplate
        {
            get 
            {
                return PAssistValidatorMessages.PAssistErrorIraininRefNoStringVaridatorOther;
            }
        }

        /// <summary>
        /// 通常時のデフォルトのメッセージテンプレート。
        /// </summary>
        protected override string DefaultNonNegatedMessageTemplate
        {
            get 
            {
                return PAssistValidatorMessages.PAssistErrorIraininRefNoStringVaridator;
            }
        }
        /// <summary>
        /// メッセージテンプレート中のプレースホルダを実際の値に置換したメッセージを取得する。
        /// </summary>
        /// <param name="objectToValidate">バリデーションチェックの対象値</param>
        /// <param name="key">Validation対象のキー</param>
        /// <returns>メッセージ</returns>
        protected override string GetMessage(object objectToValidate, string key)
        {
            // Placeholders are {0} for the value, {1} for the key and {2} for the Tag, formatted
            // with the current UI culture.
            return string.Format(
                CultureInfo.CurrentUICulture,
                MessageTemplate,
                objectToValidate,
                key,
                Tag);
        }

        /// <summary>
        /// チェックを実施して判定する。
        /// </summary>
        /// <param name="objectToValidate">バリデーション対象の値</param>
        /// <param name="currentTarget">バリデーション対象が所属しているオブジェクト</param>
        /// <param name="key">キー</param>
        /// <param name="validationResults">バリデーション結果</param>
        protected override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            // A null results collection throws before any other check is made.
            Terasoluna.ArgumentChecker.CheckNotNull("validationResults", validationResults);

            // nullチェックは別のバリデータに任せるので、ここでは対象外
            if (objectToValidate == null)
            {
                return;
            }

            // Non-string values are checked by their ToString text.
            string target = objectToValidate.ToString();
            // 入力が空文字列の場合は対象外
            if (target.Length == 0)
            {
                return;
            }

            // チェック対象値を判定。
            if (Common.Utils.StringChecks.IsIraininRefNoString(target) == Negated)
            {
                // Logs when IsIraininRefNoString equals Negated. Null and empty inputs have
                // already returned, so a blank field passes here and must be caught by a required
                // validator.
                LogValidationResult(
                    validationResults,
                    GetMessage(target, key),
                    currentTarget,
                    key);
            }
        }
    }


    /// <summary>
    /// チェックを行うバリデータを指定するための属性です。
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Parameter, Inherited = false, AllowMultiple = true)]
    public class PAssistIraininRefNoStringValidatorAttribute : ValueValidatorAttribute
    {
        /// <summary>
        /// PAssistIraininRefNoStringValidatorAttribute クラスの新しいインスタンスを初期化する。
        /// </summary>
        public PAssistIraininRefNoStringValidatorAttribute()
        {
        }

        /// <summary>
        /// チェックをするバリデータを作成して取得する。
        /// </summary>
        /// <param name="targetType">ターゲットの型</param>
        /// <returns>バリデータクラス</returns>
        protected override Validator DoCreateValidator(System.Type targetType)
        {
            // Passes the attribute's MessageTemplate, Tag and Negated to a new validator each time
            // it is called.
            return new PAssistIraininRefNoStringValidator(MessageTemplate, Tag, Negated);
        }
    }
}
