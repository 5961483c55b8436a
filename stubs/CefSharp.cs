// Stand-in for CefSharp, which no registry here serves: Form1.cs only names these
// namespaces and calls nothing in them.
namespace CefSharp
{
    namespace WinForms
    {
    }
}
