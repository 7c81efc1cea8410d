// Stand-in for the Prime31 plug-in kit's namespaces com.P31.Utils (named in InAppStatus.cs) and
// P31RestKit (named in JalvonixEngineData.WaitTimerScreen.cs). Only `using` lines name them, so
// they hold nothing.
namespace com.P31.Utils
{
}

namespace P31RestKit
{
}
