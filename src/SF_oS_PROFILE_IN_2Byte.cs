// Reads the 2-byte input that a safe device publishes for (S_ProfileID, S_InstanceID, S_FunctionSetID).
public class SF_oS_PROFILE_IN_2Byte
{

/// <summary>
/// When false, the lookup is skipped: Ready and Error are false, S_VendorIN_2Byte is 0 and DiagCode
/// is 0.
/// </summary>
[__FieldAttribute((FieldType)18, 0, 0, 0L, false)]public bool Activate;


[__FieldAttribute((FieldType)18, 0, 0, 0L, false)]public byte S_ProfileID;


[__FieldAttribute((FieldType)18, 0, 0, 0L, false)]public short S_InstanceID;


[__FieldAttribute((FieldType)18, 0, 0, 0L, false)]public byte S_FunctionSetID;


[__FieldAttribute((FieldType)19, 0, 0, 0L, false)]public bool Ready;


/// <summary>
/// Holds the published ushort as an unsigned value from 0 to 65535, so 65534 stays 65534 here, not
/// -2.
/// </summary>
[__FieldAttribute((FieldType)19, 0, 0, 0L, false)]public int S_VendorIN_2Byte;


[__FieldAttribute((FieldType)19, 0, 0, 0L, false)]public bool Error;


[__FieldAttribute((FieldType)19, 0, 0, 0L, false)]public ushort DiagCode;


public void __coldstart()
{
this.Activate = false;
this.S_ProfileID = 0;
this.S_InstanceID = 0;
this.S_FunctionSetID = 0;
this.Ready = false;
this.S_VendorIN_2Byte = 0;
this.Error = false;
this.DiagCode = 0;
}

public void __SF_oS_PROFILE_IN_2Byte()
{
ushort value = 0;
// A missing key leaves value at 0 from TryGetValue, so the output reads 0 while Error is set.
this.Ready = this.Activate && SafeDevices.In2Byte.TryGetValue((this.S_ProfileID, this.S_InstanceID, this.S_FunctionSetID), out value);
this.S_VendorIN_2Byte = value;
// Ready and Error never both hold, so the nested DiagCode choice below picks exactly one code.
this.Error = this.Activate && !this.Ready;
// 16#8000 ready, 16#C001 no data to read, 16#0000 not activated.
this.DiagCode = ACTF.__ACTF(this.Ready, 0x8000, ACTF.__ACTF(this.Error, 0xC001, 0x0000));
}
}
