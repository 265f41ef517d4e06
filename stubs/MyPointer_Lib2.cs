// Stand-in for the outside library MyPointer_Lib2, which no registry serves.
// The terminal's files only import the namespace; nothing of it is used.
namespace MyPointer_Lib2
{
}
