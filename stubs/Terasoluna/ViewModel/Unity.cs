// Stand-in for TERASOLUNA .NET client framework: written from this project's calls only.
using System;
using System.IO;
using System.Xml;
using Microsoft.Practices.Unity;
using Terasoluna.Logging;
using Terasoluna.Windows.ViewModel.Validation;

namespace Terasoluna.Unity
{
    /// <summary>Holds the process-wide framework container.</summary>
    public static class UnityManager
    {
        /// <summary>Read, when present beside the program, the first time the container is asked for.</summary>
        internal const string FrameworkConfigFileName = "TerasolunaFramework.config";

        private static readonly object sync = new object();
        private static IUnityContainer frameworkContainer;

        /// <summary>
        /// The framework container, made on first use with the extensions listed in
        /// TerasolunaFramework.config (see <see cref="FileConfigUnityContainerImporter"/>) when that file exists.
        /// </summary>
        public static IUnityContainer GetFrameworkContainer()
        {
            lock (sync)
            {
                if (frameworkContainer == null)
                {
                    IUnityContainer container = new RuntimeUnityContainerBuilder().CreateContainer();
                    frameworkContainer = container;
                    new UnityContainerImportManager().ExtractImporter(container, new FileConfigUnityContainerImporter(FrameworkConfigFileName));
                }
                return frameworkContainer;
            }
        }
    }

    /// <summary>Makes new containers.</summary>
    public class RuntimeUnityContainerBuilder
    {
        public IUnityContainer CreateContainer()
        {
            return new UnityContainer();
        }
    }

    /// <summary>Kind of a container.</summary>
    public enum UnityContainerType
    {
        Framework
    }

    /// <summary>Extension kept with the framework container's extensions; it adds nothing itself.</summary>
    public class RegisteredTypeManager : UnityContainerExtension
    {
        protected override void Initialize()
        {
        }
    }

    /// <summary>Fills a container from some source.</summary>
    public interface IUnityContainerImporter
    {
        void Import(IUnityContainer container);
    }

    /// <summary>Runs importers.</summary>
    public interface IUnityContainerImportManager
    {
        void ExtractImporter(IUnityContainer container, IUnityContainerImporter importer);
    }

    public class UnityContainerImportManager : IUnityContainerImportManager
    {
        public void ExtractImporter(IUnityContainer container, IUnityContainerImporter importer)
        {
            ArgumentChecker.CheckNotNull("container", container);
            ArgumentChecker.CheckNotNull("importer", importer);
            importer.Import(container);
        }
    }

    /// <summary>
    /// Adds to a container the extensions a configuration file lists, in order. A relative path is taken
    /// from the program's folder; a missing file adds nothing. The file (TerasolunaFramework*.config) is XML:
    /// <code>
    /// &lt;terasolunaFramework&gt;
    ///   &lt;extension type="V03.ELDAREX.FR.ViewModel.Validation.PAssistValidatableViewDataExtension, V03.ELDAREX.FR" /&gt;
    ///   &lt;extension type="V03.ELDAREX.FR.ViewModel.Validation.Events.PAssistEventProcessExtension, V03.ELDAREX.FR" /&gt;
    /// &lt;/terasolunaFramework&gt;
    /// </code>
    /// Each <c>type</c> is an assembly-qualified name ("Namespace.Type, Assembly") of a
    /// <see cref="UnityContainerExtension"/> with a public parameterless constructor.
    /// </summary>
    public class FileConfigUnityContainerImporter : IUnityContainerImporter
    {
        private readonly string configFilePath;

        public FileConfigUnityContainerImporter(string configFilePath)
        {
            ArgumentChecker.CheckNotNull("configFilePath", configFilePath);
            this.configFilePath = configFilePath;
        }

        void IUnityContainerImporter.Import(IUnityContainer container)
        {
            string path = Path.IsPathRooted(configFilePath)
                ? configFilePath
                : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, configFilePath);
            if (!File.Exists(path))
            {
                return;
            }
            var document = new XmlDocument();
            document.Load(path);
            foreach (XmlElement element in document.GetElementsByTagName("extension"))
            {
                string typeName = element.GetAttribute("type");
                Type type = Type.GetType(typeName, false);
                if (type == null || !typeof(UnityContainerExtension).IsAssignableFrom(type))
                {
                    throw new InvalidOperationException(string.Format(
                        "{0}: \"{1}\" is not a loadable UnityContainerExtension type.", path, typeName));
                }
                container.AddExtension((UnityContainerExtension)Activator.CreateInstance(type));
            }
        }
    }

    /// <summary>Helpers for container extensions.</summary>
    public static class UnityContainerExtensionUtility
    {
        /// <summary>Logs (debug) that an extension initialises a container.</summary>
        public static void LogMessage(ILogger logger, Type extensionType, IUnityContainer container)
        {
            if (logger != null && logger.IsDebugEnabled)
            {
                logger.Debug(string.Format("{0} initializes container [{1}].",
                    extensionType == null ? "(null)" : extensionType.FullName,
                    container == null ? 0 : container.GetHashCode()));
            }
        }
    }

    /// <summary>Helpers on containers.</summary>
    public static class UnityContainerUtility
    {
        /// <summary>The container's configurator extension of type T, added first when the container has none.</summary>
        public static T GetRequiredConfigure<T>(this IUnityContainer container) where T : UnityContainerExtension, new()
        {
            ArgumentChecker.CheckNotNull("container", container);
            T configurator = container.Configure<T>();
            if (configurator == null)
            {
                configurator = new T();
                container.AddExtension(configurator);
            }
            return configurator;
        }
    }

    /// <summary>Interception facts.</summary>
    public static class UnityInterceptionUtility
    {
        /// <summary>
        /// True for ViewData types: every ViewData made by ValidatableViewDataManager counts as intercepted
        /// (its proxy, or the type itself when it cannot be derived from).
        /// </summary>
        public static bool IsInterceptedType(Type type)
        {
            return type != null && typeof(ValidatableViewData).IsAssignableFrom(type);
        }
    }
}
