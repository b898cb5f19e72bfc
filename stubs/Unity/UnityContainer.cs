// Stand-in for Microsoft Unity 2 (Microsoft.Practices.Unity): written from this project's calls only.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Microsoft.Practices.Unity
{
    /// <summary>A dependency-injection container.</summary>
    public interface IUnityContainer
    {
        IUnityContainer RegisterType(Type from, Type to, string name, LifetimeManager lifetimeManager, params InjectionMember[] injectionMembers);

        IUnityContainer RegisterInstance(Type t, string name, object instance, LifetimeManager lifetime);

        object Resolve(Type t, string name);

        IUnityContainer AddExtension(UnityContainerExtension extension);

        IUnityContainer RemoveAllExtensions();

        object Configure(Type configurationInterface);
    }

    /// <summary>
    /// The container. Registrations are keyed by (type, name); a mapping from an interface leads to the
    /// registration of its implementation, which holds the lifetime and injection members (as in Unity 2).
    /// Unregistered concrete classes are built too. After construction, properties marked [Dependency]
    /// are resolved and set.
    /// </summary>
    public class UnityContainer : IUnityContainer
    {
        // Read by reflection (field name "extensions") in 004 ChangeContainer: keep name and type.
        private readonly List<UnityContainerExtension> extensions = new List<UnityContainerExtension>();
        private readonly Dictionary<Tuple<Type, string>, Registration> registrations = new Dictionary<Tuple<Type, string>, Registration>();
        private readonly object sync = new object();

        public IUnityContainer RegisterType(Type from, Type to, string name, LifetimeManager lifetimeManager, params InjectionMember[] injectionMembers)
        {
            if (to == null)
            {
                to = from;
            }
            if (to == null)
            {
                throw new ArgumentNullException("to");
            }
            lock (sync)
            {
                if (from != null && from != to)
                {
                    registrations[Tuple.Create(from, name)] = new Registration { MapTo = to };
                }
                Registration target;
                Tuple<Type, string> key = Tuple.Create(to, name);
                if (!registrations.TryGetValue(key, out target))
                {
                    target = new Registration();
                    registrations[key] = target;
                }
                target.MapTo = null;
                if (lifetimeManager != null)
                {
                    target.Lifetime = lifetimeManager;
                }
                if (injectionMembers != null && injectionMembers.Length > 0)
                {
                    target.Members = injectionMembers;
                }
            }
            return this;
        }

        public IUnityContainer RegisterInstance(Type t, string name, object instance, LifetimeManager lifetime)
        {
            LifetimeManager lm = lifetime ?? new ContainerControlledLifetimeManager();
            lm.Value = instance;
            lm.HasValue = true;
            lock (sync)
            {
                registrations[Tuple.Create(t, name)] = new Registration { Lifetime = lm };
            }
            return this;
        }

        public object Resolve(Type t, string name)
        {
            if (t == null)
            {
                throw new ArgumentNullException("t");
            }
            if (t == typeof(IUnityContainer) || t == typeof(UnityContainer))
            {
                return this;
            }
            lock (sync)
            {
                Registration reg;
                registrations.TryGetValue(Tuple.Create(t, name), out reg);
                if (reg != null && reg.MapTo != null && reg.MapTo != t)
                {
                    return Resolve(reg.MapTo, name);
                }
                if (reg != null && reg.Lifetime != null && reg.Lifetime.HasValue)
                {
                    return reg.Lifetime.Value;
                }
                if (t.IsInterface || t.IsAbstract || t.ContainsGenericParameters)
                {
                    // An interface, abstract or open generic type with no registration fails here
                    // with InvalidOperationException, while Unity reports a failed resolve as
                    // ResolutionFailedException, so code that catches that type will not catch
                    // this.
                    throw new InvalidOperationException(string.Format(
                        "The type {0} (name \"{1}\") has no registration in the container and cannot be created.", t, name));
                }
                object instance = Build(t);
                if (reg != null && reg.Lifetime != null)
                {
                    reg.Lifetime.Value = instance;
                    reg.Lifetime.HasValue = true;
                }
                if (reg != null && reg.Members != null)
                {
                    foreach (InjectionMember member in reg.Members)
                    {
                        member.Apply(instance, this);
                    }
                }
                InjectDependencies(instance);
                return instance;
            }
        }

        public IUnityContainer AddExtension(UnityContainerExtension extension)
        {
            if (extension == null)
            {
                throw new ArgumentNullException("extension");
            }
            lock (sync)
            {
                extensions.Add(extension);
                extension.InitializeExtension(this);
            }
            return this;
        }

        /// <summary>Removes every extension and, as Unity 2 does, every registration.</summary>
        public IUnityContainer RemoveAllExtensions()
        {
            lock (sync)
            {
                extensions.Clear();
                registrations.Clear();
            }
            return this;
        }

        public object Configure(Type configurationInterface)
        {
            lock (sync)
            {
                foreach (UnityContainerExtension extension in extensions)
                {
                    if (configurationInterface.IsInstanceOfType(extension))
                    {
                        return extension;
                    }
                }
            }
            return null;
        }

        internal bool IsRegisteredCore(Type t, string name)
        {
            lock (sync)
            {
                return registrations.ContainsKey(Tuple.Create(t, name));
            }
        }

        private object Build(Type t)
        {
            ConstructorInfo[] ctors = t.GetConstructors();
            if (ctors.Length == 0)
            {
                return Activator.CreateInstance(t);
            }
            // Constructors are tried longest first, skipping any that has a parameter neither
            // registered unnamed nor a concrete non-string class. Unity instead picks one
            // constructor (the longest, or one marked InjectionConstructor) and fails if it cannot
            // resolve that constructor's parameters. For example, given constructors (string) and
            // (), this stub calls () where Unity would not fall back to it.
            Array.Sort(ctors, (a, b) => b.GetParameters().Length.CompareTo(a.GetParameters().Length));
            foreach (ConstructorInfo ctor in ctors)
            {
                ParameterInfo[] ps = ctor.GetParameters();
                bool resolvable = true;
                foreach (ParameterInfo p in ps)
                {
                    Type pt = p.ParameterType;
                    if (!(IsRegisteredCore(pt, null) || (pt.IsClass && !pt.IsAbstract && pt != typeof(string) && !pt.ContainsGenericParameters)))
                    {
                        resolvable = false;
                        break;
                    }
                }
                if (!resolvable)
                {
                    continue;
                }
                var args = new object[ps.Length];
                for (int i = 0; i < ps.Length; i++)
                {
                    args[i] = Resolve(ps[i].ParameterType, null);
                }
                return ctor.Invoke(args);
            }
            throw new InvalidOperationException(string.Format("No constructor of {0} can be satisfied by the container.", t));
        }

        private void InjectDependencies(object instance)
        {
            foreach (PropertyInfo property in instance.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.CanWrite && property.GetIndexParameters().Length == 0
                    && property.IsDefined(typeof(DependencyAttribute), true))
                {
                    // Each [Dependency] property is resolved by its type with no name. This stub's
                    // attribute carries no name, while Unity's DependencyAttribute can name the
                    // registration to use.
                    property.SetValue(instance, Resolve(property.PropertyType, null), null);
                }
            }
        }

        private sealed class Registration
        {
            internal Type MapTo;
            internal LifetimeManager Lifetime;
            internal InjectionMember[] Members;
        }
    }

    /// <summary>The generic helpers of Unity 2.</summary>
    public static class UnityContainerExtensions
    {
        public static IUnityContainer RegisterType<TFrom, TTo>(this IUnityContainer container, LifetimeManager lifetimeManager, params InjectionMember[] injectionMembers) where TTo : TFrom
        {
            return container.RegisterType(typeof(TFrom), typeof(TTo), null, lifetimeManager, injectionMembers);
        }

        public static IUnityContainer RegisterType<TFrom, TTo>(this IUnityContainer container, string name, LifetimeManager lifetimeManager, params InjectionMember[] injectionMembers) where TTo : TFrom
        {
            return container.RegisterType(typeof(TFrom), typeof(TTo), name, lifetimeManager, injectionMembers);
        }

        public static IUnityContainer RegisterType<T>(this IUnityContainer container, LifetimeManager lifetimeManager, params InjectionMember[] injectionMembers)
        {
            return container.RegisterType(null, typeof(T), null, lifetimeManager, injectionMembers);
        }

        public static IUnityContainer RegisterInstance<TInterface>(this IUnityContainer container, TInterface instance)
        {
            return container.RegisterInstance(typeof(TInterface), null, instance, new ContainerControlledLifetimeManager());
        }

        public static IUnityContainer RegisterInstance<TInterface>(this IUnityContainer container, string name, TInterface instance)
        {
            return container.RegisterInstance(typeof(TInterface), name, instance, new ContainerControlledLifetimeManager());
        }

        public static T Resolve<T>(this IUnityContainer container)
        {
            return (T)container.Resolve(typeof(T), null);
        }

        public static T Resolve<T>(this IUnityContainer container, string name)
        {
            return (T)container.Resolve(typeof(T), name);
        }

        /// <summary>True when (T, unnamed) was registered by type or instance.</summary>
        public static bool IsRegistered<T>(this IUnityContainer container)
        {
            return IsRegistered<T>(container, null);
        }

        public static bool IsRegistered<T>(this IUnityContainer container, string name)
        {
            // Only this UnityContainer class can answer true here, so any other IUnityContainer
            // gives false, while Unity checks the container's Registrations.
            var unity = container as UnityContainer;
            return unity != null && unity.IsRegisteredCore(typeof(T), name);
        }

        public static IUnityContainer AddNewExtension<TExtension>(this IUnityContainer container) where TExtension : UnityContainerExtension, new()
        {
            return container.AddExtension(new TExtension());
        }

        /// <summary>The first added extension of type T, or null.</summary>
        public static T Configure<T>(this IUnityContainer container) where T : class
        {
            return (T)container.Configure(typeof(T));
        }
    }

    /// <summary>Base of container extensions: Initialize runs each time the extension is added to a container.</summary>
    public abstract class UnityContainerExtension
    {
        private IUnityContainer container;

        protected IUnityContainer Container
        {
            get { return container; }
        }

        protected abstract void Initialize();

        internal void InitializeExtension(IUnityContainer owner)
        {
            container = owner;
            Initialize();
        }
    }

    /// <summary>Decides how long a resolved object is kept; this stand-in keeps it for the registration's life.</summary>
    public abstract class LifetimeManager
    {
        internal object Value;
        internal bool HasValue;
    }

    /// <summary>One instance per registration (a singleton in its container).</summary>
    public class ContainerControlledLifetimeManager : LifetimeManager
    {
    }

    /// <summary>Something applied to an object after the container built it.</summary>
    public abstract class InjectionMember
    {
        internal abstract void Apply(object instance, IUnityContainer container);
    }

    /// <summary>Sets a property after construction.</summary>
    public class InjectionProperty : InjectionMember
    {
        private readonly string propertyName;
        private readonly object value;

        public InjectionProperty(string propertyName, object propertyValue)
        {
            this.propertyName = propertyName;
            this.value = propertyValue;
        }

        internal override void Apply(object instance, IUnityContainer container)
        {
            PropertyInfo property = instance.GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance);
            // A missing or read-only property is found only when the object is built here, while
            // Unity checks this as the registration is made.
            if (property == null || !property.CanWrite)
            {
                throw new InvalidOperationException(string.Format("{0} has no settable property {1}.", instance.GetType(), propertyName));
            }
            object v;
            var given = value as IInjectionValue;
            if (given != null)
            {
                v = given.Value;
            }
            else if (value is Type)
            {
                v = container.Resolve((Type)value, null);
            }
            else
            {
                v = value;
            }
            property.SetValue(instance, v, null);
        }
    }

    /// <summary>A literal value of type T to inject.</summary>
    public class InjectionParameter<TParameter> : IInjectionValue
    {
        private readonly TParameter value;

        public InjectionParameter(TParameter parameterValue)
        {
            this.value = parameterValue;
        }

        object IInjectionValue.Value
        {
            get { return value; }
        }
    }

    internal interface IInjectionValue
    {
        object Value { get; }
    }

    /// <summary>Marks a property the container resolves and sets after construction.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter, AllowMultiple = false, Inherited = true)]
    public sealed class DependencyAttribute : Attribute
    {
    }
}
