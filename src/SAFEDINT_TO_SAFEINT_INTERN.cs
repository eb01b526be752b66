// Converts a SAFEDINT to a SAFEINT, keeping its low 16 bits.
public class SAFEDINT_TO_SAFEINT_INTERN
{

[__FieldAttribute((FieldType)18, 0, 0, 0L, false)]public int IN;


[__FieldAttribute((FieldType)19, 0, 0, 0L, false)]public short OUT;


public void __coldstart()
{
this.IN = 0;
this.OUT = 0;
}

public void __SAFEDINT_TO_SAFEINT_INTERN()
{
this.OUT = unchecked((short)this.IN);
}
}
