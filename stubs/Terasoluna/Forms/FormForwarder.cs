// Stand-in for TERASOLUNA .NET client framework (Terasoluna.Windows.Forms.Controls.FormForwarder):
// written from this project's calls only.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Terasoluna.DataCopy;
using Terasoluna.Windows.Forms.FormForward;
using Terasoluna.Windows.Forms.MessageNotification;
using WinForm = System.Windows.Forms.Form;

namespace Terasoluna.Windows.Forms.Controls
{
    /// <summary>
    /// Designer component that opens another screen, found by its [ScreenId] (or by the type in Form),
    /// copies ViewData to it and back, and reports its closing.
    /// </summary>
    public class FormForwarder : Component
    {
        // Forms opened in place of their caller (InsteadOf* types) and what to do when each one closes.
        private static readonly Dictionary<WinForm, Action> pendingReturns = new Dictionary<WinForm, Action>();
        private static bool assembliesBesideProgramLoaded;

        public FormForwarder(IContainer container)
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public event EventHandler<ForwardFormLoadingEventArgs> ForwardFormLoading;

        public event EventHandler<ForwardFormClosedEventArgs> ForwardFormClosed;

        public DesignTimeMappingInfo ForwardMapping { get; set; }

        public DesignTimeMappingInfo BackwardMapping { get; set; }

        public string ForwardGroup { get; set; }

        public FormForwardType ForwardType { get; set; }

        public string ScreenId { get; set; }

        public string ScreenName { get; set; }

        public Control TargetControl { get; set; }

        public Type Form { get; set; }

        public string ReturnFormName { get; set; }

        public string ReturnScreenID { get; set; }

        public void Forward()
        {
            WinForm caller = null;
            if (TargetControl != null)
            {
                caller = TargetControl as WinForm ?? TargetControl.FindForm();
            }

            Type formType = Form;
            if (formType == null)
            {
                formType = FindFormType(ScreenId);
            }
            if (formType == null || !typeof(WinForm).IsAssignableFrom(formType))
            {
                MessageNotifier.ShowErrorMessage(caller,
                    string.Format("遷移先の画面が見つかりません。(ScreenId: {0})", ScreenId));
                return;
            }

            WinForm forwardForm = CreateForm(formType);

            object callerViewData = PropertyCopier.GetViewData(TargetControl);
            object forwardViewData = PropertyCopier.GetViewData(forwardForm);
            if (callerViewData != null && forwardViewData != null)
            {
                PropertyCopier.Copy(callerViewData, forwardViewData, PropertyCopier.GetPairs(ForwardMapping));
            }

            EventHandler<ForwardFormLoadingEventArgs> loading = ForwardFormLoading;
            if (loading != null)
            {
                loading(this, new ForwardFormLoadingEventArgs(forwardForm));
            }

            switch (ForwardType)
            {
                case FormForwardType.Modal:
                case FormForwardType.Backward:
                    ShowModal(caller, forwardForm);
                    break;
                case FormForwardType.InsteadOfHideToLoder:
                case FormForwardType.InsteadOfLoderToLoder:
                    ShowInstead(caller, forwardForm);
                    break;
                default:
                    ShowModeless(caller, forwardForm, null);
                    break;
            }
        }

        private void ShowModal(WinForm caller, WinForm forwardForm)
        {
            if (caller != null && !caller.IsDisposed && caller.Visible)
            {
                forwardForm.ShowDialog(caller);
            }
            else
            {
                forwardForm.ShowDialog();
            }
            Returned(caller, forwardForm);
            forwardForm.Dispose();
        }

        private void ShowModeless(WinForm caller, WinForm forwardForm, Action afterReturn)
        {
            pendingReturns[forwardForm] = delegate
            {
                Returned(caller, forwardForm);
                if (afterReturn != null)
                {
                    afterReturn();
                }
            };
            forwardForm.FormClosed += ForwardForm_FormClosed;
            forwardForm.Show();
        }

        private void ShowInstead(WinForm caller, WinForm forwardForm)
        {
            if (caller == null)
            {
                ShowModeless(null, forwardForm, null);
                return;
            }

            Action callersReturn;
            if (ForwardType == FormForwardType.InsteadOfLoderToLoder
                && pendingReturns.TryGetValue(caller, out callersReturn))
            {
                // The caller was itself shown in place of another form: the new form takes the caller's
                // place in that chain, the caller closes, and the new form returns to the caller's loader.
                pendingReturns.Remove(caller);
                ShowModeless(caller, forwardForm, callersReturn);
                caller.Close();
                return;
            }

            ShowModeless(caller, forwardForm, delegate { FormForwardManager.Reshow(caller); });
            caller.Hide();
        }

        private static void ForwardForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            WinForm form = (WinForm)sender;
            form.FormClosed -= ForwardForm_FormClosed;
            Action onReturn;
            if (pendingReturns.TryGetValue(form, out onReturn))
            {
                pendingReturns.Remove(form);
                onReturn();
            }
        }

        private void Returned(WinForm caller, WinForm forwardForm)
        {
            if (caller != null && caller.IsDisposed)
            {
                return;
            }
            DialogResult dialogResult = forwardForm.DialogResult;
            if (dialogResult == DialogResult.OK)
            {
                object forwardViewData = PropertyCopier.GetViewData(forwardForm);
                object callerViewData = PropertyCopier.GetViewData(TargetControl);
                if (forwardViewData != null && callerViewData != null)
                {
                    PropertyCopier.Copy(forwardViewData, callerViewData, PropertyCopier.GetPairs(BackwardMapping));
                }
            }
            EventHandler<ForwardFormClosedEventArgs> closed = ForwardFormClosed;
            if (closed != null)
            {
                closed(this, new ForwardFormClosedEventArgs(dialogResult, FormState.Closed));
            }
        }

        private static WinForm CreateForm(Type formType)
        {
            try
            {
                return (WinForm)Activator.CreateInstance(formType, true);
            }
            catch (TargetInvocationException ex)
            {
                if (ex.InnerException != null)
                {
                    ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                }
                throw;
            }
        }

        private static Type FindFormType(string screenId)
        {
            if (string.IsNullOrEmpty(screenId))
            {
                return null;
            }
            Type found = FindLoadedFormType(screenId);
            if (found == null && !assembliesBesideProgramLoaded)
            {
                assembliesBesideProgramLoaded = true;
                LoadAssembliesBesideProgram();
                found = FindLoadedFormType(screenId);
            }
            return found;
        }

        private static Type FindLoadedFormType(string screenId)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly.IsDynamic || assembly.GlobalAssemblyCache)
                {
                    continue;
                }
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    types = ex.Types;
                }
                foreach (Type type in types)
                {
                    if (type == null || type.IsAbstract || !typeof(WinForm).IsAssignableFrom(type))
                    {
                        continue;
                    }
                    foreach (ScreenIdAttribute attribute in type.GetCustomAttributes(typeof(ScreenIdAttribute), false))
                    {
                        if (screenId == attribute.ScreenId)
                        {
                            return type;
                        }
                    }
                }
            }
            return null;
        }

        private static void LoadAssembliesBesideProgram()
        {
            List<string> folders = new List<string>();
            Assembly entry = Assembly.GetEntryAssembly();
            if (entry != null && !string.IsNullOrEmpty(entry.Location))
            {
                folders.Add(Path.GetDirectoryName(entry.Location));
            }
            string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
            if (!string.IsNullOrEmpty(baseDirectory))
            {
                folders.Add(baseDirectory);
            }

            HashSet<string> loaded = new HashSet<string>();
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                loaded.Add(assembly.GetName().Name);
            }

            foreach (string folder in folders)
            {
                if (!Directory.Exists(folder))
                {
                    continue;
                }
                List<string> files = new List<string>(Directory.GetFiles(folder, "*.dll"));
                files.AddRange(Directory.GetFiles(folder, "*.exe"));
                foreach (string file in files)
                {
                    try
                    {
                        AssemblyName name = AssemblyName.GetAssemblyName(file);
                        if (loaded.Add(name.Name))
                        {
                            Assembly.LoadFrom(file);
                        }
                    }
                    catch (Exception)
                    {
                        // Not a .NET assembly, or one that cannot be loaded here: it holds no screen.
                    }
                }
            }
        }
    }
}
