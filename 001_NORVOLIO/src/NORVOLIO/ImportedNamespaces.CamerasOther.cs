// Namespaces that camera files import (using ...;) though nothing in them is named by those files;
// declaring them lets the using directives resolve.
namespace NORVOLIO.Converters { }
namespace NORVOLIO.FoCal.Common.Browser { }
