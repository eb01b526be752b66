/// <summary>
/// Reads a scaled speed for one axis through two nested profile blocks that share the same Activate
/// and S_AxisID inputs. A 2-byte input profile (profile 1, function set 8) supplies a vendor value,
/// which a conversion block turns into S_ScaledSpeed_2Byte. A basic status profile (profile 1,
/// status 1) supplies bit 5 as S_Status_EncStatus. Their ready, error and diagnostic results are
/// merged into the single Ready, Error and DiagCode outputs. __coldstart resets these outputs, the
/// intermediate fields and all three nested blocks.
/// </summary>
public class SF_oS_MOTION_ScaledSpeed_BR
{

[__FieldAttribute((FieldType)18, 0, 0, 0L, false)]public bool Activate;


[__FieldAttribute((FieldType)18, 0, 0, 0L, false)]public short S_AxisID;


[__FieldAttribute((FieldType)19, 0, 0, 0L, false)]public bool Ready;


[__FieldAttribute((FieldType)19, 0, 0, 0L, false)]public short S_ScaledSpeed_2Byte;


[__FieldAttribute((FieldType)19, 0, 0, 0L, false)]public bool S_Status_EncStatus;


[__FieldAttribute((FieldType)19, 0, 0, 0L, false)]public bool Error;


[__FieldAttribute((FieldType)19, 0, 0, 0L, false)]public ushort DiagCode;


/// <summary>
/// The fields from here to setDiag2Byte hold each profile's own ready, error and diagnostic
/// results, so the merge at the end of the cycle method can combine them.
/// </summary>
[__FieldAttribute((FieldType)9, 0, 0, 0L, false)]public bool ready2Byte;


[__FieldAttribute((FieldType)9, 0, 0, 0L, false)]public bool error2Byte;


[__FieldAttribute((FieldType)9, 0, 0, 0L, false)]public ushort diag2Byte;


[__FieldAttribute((FieldType)9, 0, 0, 0L, false)]public bool readyBasic;


[__FieldAttribute((FieldType)9, 0, 0, 0L, false)]public bool ErrorBasic;


[__FieldAttribute((FieldType)9, 0, 0, 0L, false)]public ushort diagBasic;


[__FieldAttribute((FieldType)9, 0, 0, 0L, false)]public bool setDiag2Byte;


[__FieldAttribute((FieldType)15, 500L, 174L, 0L, false)]public SAFEDINT_TO_SAFEINT_INTERN SAFEDINT_TO_SAFEINT_INTE_1 = new SAFEDINT_TO_SAFEINT_INTERN();


[__FieldAttribute((FieldType)15, 500L, 198L, 0L, false)]public SF_oS_PROFILE_BasicOnlyStat SF_oS_PROFILE_BasicOnlyS_1 = new SF_oS_PROFILE_BasicOnlyStat();


[__FieldAttribute((FieldType)15, 500L, 193L, 0L, false)]public SF_oS_PROFILE_IN_2Byte SF_oS_PROFILE_IN_2Byte_1 = new SF_oS_PROFILE_IN_2Byte();


[__FieldAttribute((FieldType)10, 0, 0, 0L, false)]public static bool __CONST_BOOL_0;


[__FieldAttribute((FieldType)10, 0, 0, 0L, false)]public static bool __CONST_SAFEBOOL_0;


[__FieldAttribute((FieldType)10, 1, 0, 0L, false)]public static byte __CONST_SAFEBYTE_1 = 1;


[__FieldAttribute((FieldType)10, 8, 0, 0L, false)]public static byte __CONST_SAFEBYTE_8 = 8;


[__FieldAttribute((FieldType)10, -1, 0, 0L, false)]public static short __CONST_SAFEINT_MINUS_1 = -1;


[__FieldAttribute((FieldType)10, 0, 0, 0L, false)]public static short __CONST_SAFEINT_0;


[__FieldAttribute((FieldType)10, 0, 0, 0L, false)]public static ushort __CONST_WORD_0;


public void __coldstart()
{
this.Activate = SF_oS_MOTION_ScaledSpeed_BR.__CONST_BOOL_0;
this.diag2Byte = SF_oS_MOTION_ScaledSpeed_BR.__CONST_WORD_0;
this.diagBasic = SF_oS_MOTION_ScaledSpeed_BR.__CONST_WORD_0;
this.DiagCode = SF_oS_MOTION_ScaledSpeed_BR.__CONST_WORD_0;
this.Error = SF_oS_MOTION_ScaledSpeed_BR.__CONST_BOOL_0;
this.error2Byte = SF_oS_MOTION_ScaledSpeed_BR.__CONST_BOOL_0;
this.ErrorBasic = SF_oS_MOTION_ScaledSpeed_BR.__CONST_BOOL_0;
this.Ready = SF_oS_MOTION_ScaledSpeed_BR.__CONST_BOOL_0;
this.ready2Byte = SF_oS_MOTION_ScaledSpeed_BR.__CONST_BOOL_0;
this.readyBasic = SF_oS_MOTION_ScaledSpeed_BR.__CONST_BOOL_0;
// S_AxisID starts at -1 rather than 0 after a cold start.
this.S_AxisID = SF_oS_MOTION_ScaledSpeed_BR.__CONST_SAFEINT_MINUS_1;
this.S_ScaledSpeed_2Byte = SF_oS_MOTION_ScaledSpeed_BR.__CONST_SAFEINT_0;
this.S_Status_EncStatus = SF_oS_MOTION_ScaledSpeed_BR.__CONST_SAFEBOOL_0;
this.setDiag2Byte = SF_oS_MOTION_ScaledSpeed_BR.__CONST_BOOL_0;
// The nested blocks are reset together with the outer fields, so no block keeps state from before
// the cold start.
this.SAFEDINT_TO_SAFEINT_INTE_1.__coldstart();
this.SF_oS_PROFILE_BasicOnlyS_1.__coldstart();
this.SF_oS_PROFILE_IN_2Byte_1.__coldstart();
}

public void __SF_oS_MOTION_ScaledSpeed_BR()
{
this.SF_oS_PROFILE_IN_2Byte_1.Activate = this.Activate;

this.SF_oS_PROFILE_IN_2Byte_1.S_ProfileID = SF_oS_MOTION_ScaledSpeed_BR.__CONST_SAFEBYTE_1;

this.SF_oS_PROFILE_IN_2Byte_1.S_InstanceID = this.S_AxisID;

this.SF_oS_PROFILE_IN_2Byte_1.S_FunctionSetID = SF_oS_MOTION_ScaledSpeed_BR.__CONST_SAFEBYTE_8;

// Every input of the 2-byte block is set before this call, because the call reads those fields.
this.SF_oS_PROFILE_IN_2Byte_1.__SF_oS_PROFILE_IN_2Byte();
this.ready2Byte = this.SF_oS_PROFILE_IN_2Byte_1.Ready;

// The vendor value is only read after the 2-byte block has run in this cycle, and OUT is only read
// after the conversion block has run.
this.SAFEDINT_TO_SAFEINT_INTE_1.IN = this.SF_oS_PROFILE_IN_2Byte_1.S_VendorIN_2Byte;

this.SAFEDINT_TO_SAFEINT_INTE_1.__SAFEDINT_TO_SAFEINT_INTERN();
this.S_ScaledSpeed_2Byte = this.SAFEDINT_TO_SAFEINT_INTE_1.OUT;
this.error2Byte = this.SF_oS_PROFILE_IN_2Byte_1.Error;
this.diag2Byte = this.SF_oS_PROFILE_IN_2Byte_1.DiagCode;
// The basic block gets the same Activate and instance ID as the 2-byte block, so both blocks
// address the same axis.
this.SF_oS_PROFILE_BasicOnlyS_1.Activate = this.Activate;
this.SF_oS_PROFILE_BasicOnlyS_1.S_ProfileID = SF_oS_MOTION_ScaledSpeed_BR.__CONST_SAFEBYTE_1;
this.SF_oS_PROFILE_BasicOnlyS_1.S_InstanceID = this.S_AxisID;
this.SF_oS_PROFILE_BasicOnlyS_1.S_StatusID = SF_oS_MOTION_ScaledSpeed_BR.__CONST_SAFEBYTE_1;

this.SF_oS_PROFILE_BasicOnlyS_1.__SF_oS_PROFILE_BasicOnlyStat();
this.readyBasic = this.SF_oS_PROFILE_BasicOnlyS_1.Ready;
this.S_Status_EncStatus = this.SF_oS_PROFILE_BasicOnlyS_1.S_Status_Bit5;
this.ErrorBasic = this.SF_oS_PROFILE_BasicOnlyS_1.Error;
this.diagBasic = this.SF_oS_PROFILE_BasicOnlyS_1.DiagCode;
// Ready is true only when both blocks are ready; for example, readyBasic true and ready2Byte false
// gives false.
this.Ready = this.readyBasic & this.ready2Byte;
// Error is true when either block reports an error.
this.Error = this.ErrorBasic | this.error2Byte;
// setDiag2Byte is true only when the 2-byte block has an error and the basic block does not. If
// both report errors, it stays false.
this.setDiag2Byte = this.error2Byte & !this.ErrorBasic;
// setDiag2Byte is passed to ACTF together with both diagnostic codes, and ACTF's result becomes
// DiagCode.
this.DiagCode = ACTF.__ACTF(this.setDiag2Byte, this.diag2Byte, this.diagBasic);
}
}
