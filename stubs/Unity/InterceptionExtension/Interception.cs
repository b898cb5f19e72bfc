// Stand-in for Microsoft Unity 2 Interception (Microsoft.Practices.Unity.InterceptionExtension): written from this project's calls only.
// Policies are recorded; no interception proxies are generated.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace Microsoft.Practices.Unity.InterceptionExtension
{
    /// <summary>The interception configurator extension: keeps the policies added to it.</summary>
    public class Interception : UnityContainerExtension
    {
        private readonly List<PolicyDefinition> policies = new List<PolicyDefinition>();

        protected override void Initialize()
        {
        }

        public PolicyDefinition AddPolicy(string policyName)
        {
            var policy = new PolicyDefinition(policyName);
            policies.Add(policy);
            return policy;
        }
    }

    /// <summary>A named policy: matching rules and call handlers (types recorded only).</summary>
    public class PolicyDefinition
    {
        private readonly string name;
        private readonly List<Type> matchingRules = new List<Type>();
        private readonly List<Type> callHandlers = new List<Type>();

        internal PolicyDefinition(string name)
        {
            this.name = name;
        }

        public PolicyDefinition AddMatchingRule<TMatchingRule>(LifetimeManager lifetimeManager, params InjectionMember[] injectionMembers)
            where TMatchingRule : IMatchingRule
        {
            matchingRules.Add(typeof(TMatchingRule));
            return this;
        }

        public PolicyDefinition AddCallHandler<TCallHandler>(LifetimeManager lifetimeManager, params InjectionMember[] injectionMembers)
            where TCallHandler : ICallHandler
        {
            callHandlers.Add(typeof(TCallHandler));
            return this;
        }
    }

    /// <summary>Decides whether a policy applies to a member.</summary>
    public interface IMatchingRule
    {
        bool Matches(MethodBase member);
    }

    /// <summary>A step of an interception pipeline.</summary>
    public interface ICallHandler
    {
        IMethodReturn Invoke(IMethodInvocation input, GetNextHandlerDelegate getNext);
    }

    /// <summary>An intercepted call.</summary>
    public interface IMethodInvocation
    {
        MethodBase MethodBase { get; }

        IParameterCollection Arguments { get; }

        object Target { get; }
    }

    /// <summary>The arguments of an intercepted call.</summary>
    public interface IParameterCollection : IList
    {
    }

    /// <summary>The outcome of an intercepted call.</summary>
    public interface IMethodReturn
    {
    }

    public delegate IMethodReturn InvokeHandlerDelegate(IMethodInvocation input, GetNextHandlerDelegate getNext);

    public delegate InvokeHandlerDelegate GetNextHandlerDelegate();
}
