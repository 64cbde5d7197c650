// Names the results backup (DbExtensions) reads: the namespaces it imports, and the stored result it saves alone.
global using TestResult = rrrrll.aox;

namespace NORVOLIO.Framework { }
namespace NORVOLIO.FoCal.Core.Database.Entities { }
namespace NORVOLIO.FoCal.Core.Function.Parameters { }
namespace NORVOLIO.FoCal.Common.Function { }
