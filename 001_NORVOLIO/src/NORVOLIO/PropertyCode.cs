/*
 * Public property codes numbered 1 to 167, with no zero member. As a result, default(PropertyCode)
 * is 0, which matches no named value, and each member's number equals its name suffix.
 */
namespace NORVOLIO;

/// <summary>
/// Enum.IsDefined returns false for 0 and for anything above 167, so codes arriving from outside
/// should be checked before they are used.
/// </summary>
public enum PropertyCode
{
	/// <summary>
	/// Members are listed ten per line in ascending order; the final line stops at 167.
	/// </summary>
	Value1 = 1, Value2 = 2, Value3 = 3, Value4 = 4, Value5 = 5, Value6 = 6, Value7 = 7, Value8 = 8, Value9 = 9, Value10 = 10,
	Value11 = 11, Value12 = 12, Value13 = 13, Value14 = 14, Value15 = 15, Value16 = 16, Value17 = 17, Value18 = 18, Value19 = 19, Value20 = 20,
	Value21 = 21, Value22 = 22, Value23 = 23, Value24 = 24, Value25 = 25, Value26 = 26, Value27 = 27, Value28 = 28, Value29 = 29, Value30 = 30,
	Value31 = 31, Value32 = 32, Value33 = 33, Value34 = 34, Value35 = 35, Value36 = 36, Value37 = 37, Value38 = 38, Value39 = 39, Value40 = 40,
	Value41 = 41, Value42 = 42, Value43 = 43, Value44 = 44, Value45 = 45, Value46 = 46, Value47 = 47, Value48 = 48, Value49 = 49, Value50 = 50,
	Value51 = 51, Value52 = 52, Value53 = 53, Value54 = 54, Value55 = 55, Value56 = 56, Value57 = 57, Value58 = 58, Value59 = 59, Value60 = 60,
	Value61 = 61, Value62 = 62, Value63 = 63, Value64 = 64, Value65 = 65, Value66 = 66, Value67 = 67, Value68 = 68, Value69 = 69, Value70 = 70,
	Value71 = 71, Value72 = 72, Value73 = 73, Value74 = 74, Value75 = 75, Value76 = 76, Value77 = 77, Value78 = 78, Value79 = 79, Value80 = 80,
	Value81 = 81, Value82 = 82, Value83 = 83, Value84 = 84, Value85 = 85, Value86 = 86, Value87 = 87, Value88 = 88, Value89 = 89, Value90 = 90,
	Value91 = 91, Value92 = 92, Value93 = 93, Value94 = 94, Value95 = 95, Value96 = 96, Value97 = 97, Value98 = 98, Value99 = 99, Value100 = 100,
	Value101 = 101, Value102 = 102, Value103 = 103, Value104 = 104, Value105 = 105, Value106 = 106, Value107 = 107, Value108 = 108, Value109 = 109, Value110 = 110,
	Value111 = 111, Value112 = 112, Value113 = 113, Value114 = 114, Value115 = 115, Value116 = 116, Value117 = 117, Value118 = 118, Value119 = 119, Value120 = 120,
	Value121 = 121, Value122 = 122, Value123 = 123, Value124 = 124, Value125 = 125, Value126 = 126, Value127 = 127, Value128 = 128, Value129 = 129, Value130 = 130,
	Value131 = 131, Value132 = 132, Value133 = 133, Value134 = 134, Value135 = 135, Value136 = 136, Value137 = 137, Value138 = 138, Value139 = 139, Value140 = 140,
	Value141 = 141, Value142 = 142, Value143 = 143, Value144 = 144, Value145 = 145, Value146 = 146, Value147 = 147, Value148 = 148, Value149 = 149, Value150 = 150,
	Value151 = 151, Value152 = 152, Value153 = 153, Value154 = 154, Value155 = 155, Value156 = 156, Value157 = 157, Value158 = 158, Value159 = 159, Value160 = 160,
	Value161 = 161, Value162 = 162, Value163 = 163, Value164 = 164, Value165 = 165, Value166 = 166, Value167 = 167
}
