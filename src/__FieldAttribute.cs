// Marks a field of a block with its kind ((FieldType)18 input, 19 output, 9 local, 10 constant, 15 child block)
// and, for a constant, its value.
public class __FieldAttribute : System.Attribute
{
public __FieldAttribute(FieldType kind, long value, long arg2, long arg3, bool arg4)
{
}
}
