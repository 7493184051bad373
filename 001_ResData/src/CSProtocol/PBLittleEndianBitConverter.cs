/// <summary>
/// Byte order of the protobuf messages: MessageStruct.cs names it as its EndianBitConverter
/// (PBBigEndianBitConverter where Protocol_Big_End is defined). Nothing is converted through it.
/// </summary>
public static class PBLittleEndianBitConverter
{
}
