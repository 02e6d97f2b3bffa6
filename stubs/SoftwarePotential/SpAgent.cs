// Stand-in for Software Potential's licence agent (Sp.Agent, Slps.Engine): no registry serves it and it asks a
// licence server. This stand-in always refuses: every licensed feature throws NotLicensedException; nothing grants a licence.
using System;
using System.Collections.Generic;
using Sp.Agent.Execution;

namespace Sp.Agent
{
    public static class SpAgent
    {
        public static AgentConfiguration Configuration { get; } = new AgentConfiguration();

        public static DistributedLicensing Distributed { get; } = new DistributedLicensing();
    }

    public class AgentConfiguration
    {
        // The stand-in keeps no licence stores, so there is nothing to set up.
        public void VerifyStoresInitialized()
        {
        }
    }

    public class DistributedLicensing
    {
        public void Acquire(Func<IEnumerable<string>, IEnumerable<string>> selectFeatures)
        {
            throw new NotLicensedException("No licence server: no distributed licence can be acquired.");
        }
    }
}

namespace Sp.Agent.Execution
{
    public class NotLicensedException : Exception
    {
        public NotLicensedException(string message) : base(message)
        {
        }
    }
}

namespace Slps.Engine.Execution.Internal
{
    public static class ExecutionServices
    {
        public static void ExecuteMethod(object instance, string featureKey, string productKey, object[] parameters, object genericArguments, object proxy)
        {
            throw new NotLicensedException("Feature " + featureKey + " is not licensed.");
        }
    }
}
