// Namespaces that data files import (using ...;) though nothing in them is named by those files;
// declaring them lets the using directives resolve.
namespace NORVOLIO.FoCalCore { }
namespace NORVOLIO.FoCal.Common.Connection.Profiles { }
namespace NORVOLIO.FoCal.Core.Function.Test { }
