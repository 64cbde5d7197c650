namespace NORVOLIO.FoCal.Core;

/// <summary>A UI data class (SerializableTypeAttribute); Key names the test it belongs to.</summary>
internal class TestRowAttribute : SerializableTypeAttribute
{
	public string Key { get => this.Name; set => this.Name = value; }
}
