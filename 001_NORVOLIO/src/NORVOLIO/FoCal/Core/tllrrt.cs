/*
 * Returns UTC time in tenths of a second since year 1, keeping only its low 32 bits.
 */
global using tllrrt = NORVOLIO.FoCal.Core.tllrrt;
using LiteDB;
using NORVOLIO.Debugging;
using NORVOLIO.FoCalDB;
using System;

namespace NORVOLIO.FoCal.Core
{
    static class tllrrt
    {

        public static int l()
        {
            return (int)(uint)(DateTime.UtcNow.Ticks / 1000000L);
        }
    }

}
