// Stand-in for Grid++Report's designer type library (grdesLib), which can't be had here:
// the sources only import the namespace, so it holds no public type.
namespace grdesLib
{
    internal static class NamespaceHolder
    {
    }
}
