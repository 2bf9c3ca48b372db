// StyledButton.cs imports these namespaces; nothing of 011 uses a type from them.
namespace SelreVia.Common
{
}

namespace SelreVia.AtlateMenu2010
{
}
