/*
 * A plain record that ties a uid, slot and channel to an rtno value.
 */
namespace LwcV3
{
  internal class GrpMem
  {
    public ushort uid;
    public byte slot;
    public byte ch;
    public int rtno;
  }
}
