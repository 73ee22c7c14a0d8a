/*
 * A public subclass of UnmanagedMemoryStream that adds no members of its own.
 */
using System.IO;

namespace PPT2VideoUI
{
    public class MemoryStreamAdaptor : UnmanagedMemoryStream 
    {
    }
}
