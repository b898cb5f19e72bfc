// Stand-in for TERASOLUNA .NET client framework: written from this project's calls only.
// Namespaces the project imports without using any type from them: each needs one type to exist.
namespace Terasoluna.Utilities
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Terasoluna.ComponentModel
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Terasoluna.Resources
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Terasoluna.Validation.Attributes
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Terasoluna.Validation.Localization
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Terasoluna.ExceptionHandling.DataAnnotation
{
    internal static class ValidationSideNamespacePlaceholder
    {
    }
}

namespace Terasoluna.Dao.Ex
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Terasoluna.Dao.WhereClause
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Terasoluna.Configuration
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Terasoluna.BusinessLogging
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Terasoluna.Utlity
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Terasoluna.Data
{
    internal static class NamespacePlaceholder
    {
    }
}
