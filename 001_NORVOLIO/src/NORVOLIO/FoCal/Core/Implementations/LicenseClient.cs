/*
 * Makes llttl an alias for LicenseClient across the project, then defines LicenseClient as an
 * operation handler in the Login category. Its constructor passes and registers operation and
 * property tables, both created with zero entries, and each id enum holds only None, so an
 * instance registers nothing.
 */
global using llttl = NORVOLIO.FoCal.Core.Implementations.LicenseClient;
using NORVOLIO.Debugging;

namespace NORVOLIO.FoCal.Core.Implementations;

[GenerateOperationProxies("Login")]
internal class LicenseClient : OperationHandler
{
	#region Fields

	/// <summary>
	/// Same text as the Category on both OperationEnum attributes below.
	/// </summary>
	private const string LoginCategory = "Login";

	#endregion

	#region Ctor

	public LicenseClient() : base(PropertyDefinitions, OperationDefinitions)
	{
		RegisterProperties<PropertyIds>(PropertyDefinitions);
		RegisterOperations<OperationIds>(OperationDefinitions);
	}

	#endregion

	#region Static

	private static OperationDefinition[] OperationDefinitions => OperationList;

	private static PropertyDefinition[] PropertyDefinitions => PropertyList;

	private static readonly Logger Logger = LogManager.GetCurrentClassLogger(null);

	private static readonly OperationDefinition[] OperationList = new OperationDefinition[0];

	private static readonly PropertyDefinition[] PropertyList = new PropertyDefinition[0];

	#endregion

	[OperationEnum(Category = "Login")]
	public enum OperationIds
	{
		None = 0,
	}

	[OperationEnum(Category = "Login")]
	public enum PropertyIds
	{
		None = 0,
	}
}
