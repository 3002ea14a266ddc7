// The sync files name these namespaces in their using lines and use no type of them.
namespace Galvonix.DesktopTodo2.Service.RestServices
{
}
