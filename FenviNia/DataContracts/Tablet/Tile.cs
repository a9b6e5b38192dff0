/*
 * Value-type rectangle of X, Y, Width and Height ints; because it is a struct, a missing Tile
 * element yields all zeros instead of null.
 */
using System;
using System.Runtime.Serialization;

namespace FenviNia.DataContracts.Tablet
{
    [Serializable]
    [DataContract(Name = "Tile", Namespace = "http://velmenix.ru")]
    public struct Tile
    {
        [DataMember(Name = "X", Order = 1)]
        public int X { get; set; }

        [DataMember(Name = "Y", Order = 2)]
        public int Y { get; set; }

        [DataMember(Name = "Width", Order = 3)]
        public int Width { get; set; }

        [DataMember(Name = "Height", Order = 4)]
        public int Height { get; set; }
    }
}
