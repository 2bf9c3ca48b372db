// Namespaces ServerController.cs imports; none of their types is part of the code.
namespace SelranorWinServer
{
}

namespace DiffDevTester
{
}

namespace VODM536620
{
}
