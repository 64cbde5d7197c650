global using tltrtr = NORVOLIO.FoCal.Core.ApertureTable;
namespace NORVOLIO.FoCal.Core
{
    /// <summary>
    /// Values are f-numbers. Raw codes step by 8 per stop (16 is f/1.4, 24 is f/2, 32 is f/2.8);
    /// the codes between them are third or half stops, which is why some pairs share a value,
    /// such as 28 and 29 both at f/2.5. As in the other tables the lower code is the one written.
    /// </summary>
    class ApertureTable : CameraValueTable<double>
    {
        public ApertureTable()
            : base(new ValueMapping<double>[]
            {
                new ValueMapping<double>(8, 1.0),
                new ValueMapping<double>(11, 1.1),
                new ValueMapping<double>(12, 1.2),
                new ValueMapping<double>(13, 1.2),
                new ValueMapping<double>(16, 1.4),
                new ValueMapping<double>(19, 1.6),
                new ValueMapping<double>(20, 1.8),
                new ValueMapping<double>(21, 1.8),
                new ValueMapping<double>(24, 2.0),
                new ValueMapping<double>(27, 2.2),
                new ValueMapping<double>(28, 2.5),
                new ValueMapping<double>(29, 2.5),
                new ValueMapping<double>(32, 2.8),
                new ValueMapping<double>(35, 3.2),
                new ValueMapping<double>(36, 3.5),
                new ValueMapping<double>(37, 3.5),
                new ValueMapping<double>(40, 4.0),
                new ValueMapping<double>(43, 4.5),
                new ValueMapping<double>(44, 4.5),
                new ValueMapping<double>(45, 5.0),
                new ValueMapping<double>(48, 5.6),
                new ValueMapping<double>(51, 6.3),
                new ValueMapping<double>(52, 6.7),
                new ValueMapping<double>(53, 7.1),
                new ValueMapping<double>(56, 8.0),
                new ValueMapping<double>(59, 9.0),
                new ValueMapping<double>(60, 9.5),
                new ValueMapping<double>(61, 10),
                new ValueMapping<double>(64, 11),
                new ValueMapping<double>(67, 13),
                new ValueMapping<double>(68, 13),
                new ValueMapping<double>(69, 14),
                new ValueMapping<double>(72, 16),
                new ValueMapping<double>(75, 18),
                new ValueMapping<double>(76, 19),
                new ValueMapping<double>(77, 20),
                new ValueMapping<double>(80, 22),
                new ValueMapping<double>(83, 25),
                new ValueMapping<double>(84, 27),
                new ValueMapping<double>(85, 29),
                new ValueMapping<double>(88, 32),
                new ValueMapping<double>(91, 36),
                new ValueMapping<double>(92, 38),
                new ValueMapping<double>(93, 40),
                new ValueMapping<double>(96, 45),
                new ValueMapping<double>(99, 51),
                new ValueMapping<double>(100, 54),
                new ValueMapping<double>(101, 57),
                new ValueMapping<double>(104, 64),
                new ValueMapping<double>(107, 72),
                new ValueMapping<double>(108, 76),
                new ValueMapping<double>(109, 80),
                new ValueMapping<double>(112, 91)
            })
        {
        }
    }
}
