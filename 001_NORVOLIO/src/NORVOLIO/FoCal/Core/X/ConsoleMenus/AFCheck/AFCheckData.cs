/*
 * Holds the stored AF Check values: five optional measurements, matching position and count
 * arrays, and the current and best settings. Serialize writes them after a one-byte version
 * header, and Deserialize reads them back in exactly the same order.
 */
namespace NORVOLIO.FoCal.Core.X.ConsoleMenus.AFCheck
{
	using System;

	/// <summary>Stored AF Check values with a versioned binary form.</summary>
	internal class AFCheckData : StoredData
	{
		public MeasurementValue? FirstMeasurement;
		public MeasurementValue? SecondMeasurement;
		public MeasurementValue? ThirdMeasurement;
		public MeasurementValue? FourthMeasurement;
		public MeasurementValue? FifthMeasurement;
		public int[] Positions;
		public int[] Counts;
		public int? Setting;
		public int? BestSetting;

		private const int Version = 1;

		public byte[] Serialize()
		{
			// The version byte is the first thing written so Deserialize can check it before
			// reading anything else.
			IBinaryRecordWriter writer = new BinaryRecord((byte)Version);
			writer.WriteNullable(FirstMeasurement);
			writer.WriteNullable(SecondMeasurement);
			writer.WriteNullable(ThirdMeasurement);
			writer.WriteNullable(FourthMeasurement);
			writer.WriteNullable(FifthMeasurement);
			writer.Write(Positions);
			writer.Write(Counts);
			writer.Write(Setting);
			writer.Write(BestSetting);
			return writer.ToArray(true);
		}

		public void Deserialize(byte[] _data)
		{
			BinaryRecord reader = new BinaryRecord(_data, out byte version);
			// Any other version is rejected. Changing the layout therefore needs a new Version and
			// matching read code.
			if (version != Version)
				throw new Exception("Invalid version");

			// The read order must mirror the write order in Serialize field for field, or every
			// later value is misread.
			FirstMeasurement = reader.ReadNullable<MeasurementValue>();
			SecondMeasurement = reader.ReadNullable<MeasurementValue>();
			ThirdMeasurement = reader.ReadNullable<MeasurementValue>();
			FourthMeasurement = reader.ReadNullable<MeasurementValue>();
			FifthMeasurement = reader.ReadNullable<MeasurementValue>();
			Positions = reader.ReadIntArray();
			Counts = reader.ReadIntArray();
			Setting = reader.ReadNullableInt();
			BestSetting = reader.ReadNullableInt();
			reader.Dispose();
		}
	}
}
