using System;

namespace NORVOLIO.Cameras.Settings
{
    /// <summary>
    /// One stored camera setting: its unique setting id (USID) and the raw property data read from
    /// the camera.
    /// </summary>
    public class SettingEntity
    {
        public string USID { get; set; }

        public byte[] Data { get; set; }

        public bool EnabledForWrite { get; set; }

        public SettingEntity()
        {
        }

        public SettingEntity(SettingEntity other)
        {
            this.USID = other.USID;
            this.Data = other.Data;
            this.EnabledForWrite = other.EnabledForWrite;
        }

        /// <summary>
        /// Outcome of writing one setting. Values below 4 are not failures.
        /// </summary>
        public enum SettingWriteResults
        {
            Success = 0,
            NoChange = 1,
            NotEnabledForWrite = 2,
            ReadOnlySetting = 3,
            ReadOnlyOnCamera = 4,
            UnsupportedByCamera = 5,
            FailedToRead = 6,
            InvalidData = 7,
            WriteFailed = 8,
            AccessDenied = 9,
            VerifyFailed = 10,
            Exception = 11,
        }

        /// <summary>
        /// What happened to one setting when a snapshot was written to a camera.
        /// </summary>
        public class SettingChange
        {
            public string USID { get; }

            public string Name { get; }

            public SettingWriteResults Result { get; private set; }

            public string InitialValue { get; }

            public string SettingValue { get; }

            public string ActualValue { get; private set; }

            public SettingChange(string usid, string name, SettingWriteResults result, string initialValue, string settingValue, string actualValue)
            {
                this.USID = usid;
                this.Name = name;
                this.Result = result;
                this.InitialValue = initialValue;
                this.SettingValue = settingValue;
                this.ActualValue = actualValue;
            }

            public void UpdateResult(SettingWriteResults result)
            {
                this.Result = result;
            }

            public void UpdateActual(string actualValue)
            {
                this.ActualValue = actualValue;
            }
        }
    }
}
