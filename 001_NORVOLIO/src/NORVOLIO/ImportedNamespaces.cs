// Namespaces that files import (using ...;) though nothing in them is named by those files;
// declaring them lets the using directives resolve.
namespace NORVOLIO.FoCal.Common.Configuration { }
namespace NORVOLIO.Miscellaneous { }
namespace NORVOLIO.Graphics { }
namespace lrr { }
namespace NORVOLIO.Extensions { }
namespace llr { }
