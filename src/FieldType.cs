// A field's kind; the blocks only cast numbers to it.
public enum FieldType
{
}
