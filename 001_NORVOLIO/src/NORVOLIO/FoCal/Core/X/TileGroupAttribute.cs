namespace NORVOLIO.FoCal.Core.X;

/// <summary>A UI data class (SerializableTypeAttribute); Key names the test it belongs to.</summary>
internal class TileGroupAttribute : SerializableTypeAttribute
{
	public string Key { get => this.Name; set => this.Name = value; }
}
