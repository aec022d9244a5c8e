/*
 * Declares record parameter mask bits and type codes as two plain enums.
 */
using System.Runtime.InteropServices.ComTypes;

namespace lorvirio
{
    public enum RecordParTypeMasks { MaskValueType = 0b_0000_0001, MaskEmtpy = 0b_0000_0010, MaskOperator = 0b_0000_0100 };
    /// <summary>
    /// The value codes 0 to 11 all fit below 0x10, so none of them overlaps the flag bits TypeEmtpy
    /// (0x10) through TypeLink (0x100).
    /// </summary>
    public enum RecordParTypes { TypeMarked = 0b_0010_0000, TypeDelete = 0b_0100_0000, TypeTemplate = 0b_1000_0000, TypeLink = 0b_1_0000_0000, TypeNoneValue = 0, TypeTextValue = 1, TypeSIntValue = 2, TypeUIntValue = 3, TypeTimeValue = 4, TypeDataValue = 5, TypeIRecValue = 6, TypeUuidValue = 7, TypeSInt64Value = 8, TypeUInt64Value = 9, TypeBoolValue = 10, TypeObisValue = 11, TypeEmtpy = 0b_0001_0000 };
}
