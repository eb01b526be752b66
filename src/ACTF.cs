public class ACTF
{
// Returns onTrue when the selector is true, else onFalse.
public static ushort __ACTF(bool selector, ushort onTrue, ushort onFalse)
{
return selector ? onTrue : onFalse;
}
}
