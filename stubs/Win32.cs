// Stand-in for the outside library whose namespace is Win32, which no registry serves.
// The terminal's files only import the namespace; nothing of it is used.
namespace Win32
{
}
