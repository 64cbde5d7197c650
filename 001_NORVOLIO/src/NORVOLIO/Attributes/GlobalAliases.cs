// Readable names under which some files mark the same things as the attributes named here: a UI
// JSON member (rltrttl), a UI data class (SerializableTypeAttribute), a UI id enum
// (UiEnumAttribute), a view's controller class (rrlrlll) and a member sent as null (rrlrlrl).
global using JSPropNameAttribute = rltrttl;
global using JsonMemberAttribute = rltrttl;
global using JsonFieldAttribute = rltrttl;
global using DataPropertyAttribute = rltrttl;
global using SerialisedMemberAttribute = rltrttl;
global using TileFieldAttribute = rltrttl;
global using ResultLockerFieldAttribute = rltrttl;
global using ResultColumnAttribute = rltrttl;
global using UserMetaDataConfigAttribute = rltrttl;
global using ModuleFieldAttribute = rltrttl;
global using GeneratePartialAttribute = SerializableTypeAttribute;
global using ApiTypeAttribute = SerializableTypeAttribute;
global using JsonClassAttribute = SerializableTypeAttribute;
global using DataTypeAttribute = SerializableTypeAttribute;
global using SerialisableTypeAttribute = SerializableTypeAttribute;
global using ModuleFieldClassAttribute = SerializableTypeAttribute;
global using ResultLockerAttribute = SerializableTypeAttribute;
global using UiValueGroupAttribute = UiEnumAttribute;
global using SourceMarkerAttribute = UiEnumAttribute;
global using GenerateOperationProxiesAttribute = rrlrlll;
global using PageAttribute = rrlrlll;
global using ApiScopeAttribute = rrlrlll;
global using ModuleClassAttribute = rrlrlll;
global using DataProviderAttribute = rrlrlll;
global using GeneratesTilesAttribute = rrlrlll;
global using LocIdAttribute = rrlrlll;
global using UI3PageAttribute = rrlrlll;
global using TestAttribute = rrlrlll;
global using JsonNullableAttribute = rrlrlrl;
