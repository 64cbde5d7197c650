namespace NORVOLIO.FoCal.Core
{
    /// <summary>
    /// Settings of the live view mask test (ltllr): t also has the camera run rlrtl after each
    /// mask change.
    /// </summary>
    internal class lrrtt : rrtrlt
    {
        public bool t;

        public lrrtt()
            : base(1)
        {
        }

        protected override void lrl(int version, rltrrrr reader)
        {
            this.t = reader.lrrtrt();
        }

        protected override void DoSerialisation(rltrrrt writer)
        {
            writer.lrrltl(this.t);
        }
    }
}
