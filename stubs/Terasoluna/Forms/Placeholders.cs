// Stand-in for TERASOLUNA .NET client framework: written from this project's calls only.
// Namespaces under Terasoluna.Windows.Forms that the project imports without using any type from them:
// each needs one type to exist.
namespace Terasoluna.Windows.Forms.ValidationSummaryWithNotifier
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Terasoluna.Windows.Forms.ValidationProviderWithNotifier
{
    internal static class NamespacePlaceholder
    {
    }
}
