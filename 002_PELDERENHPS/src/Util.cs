using System;
using System.Runtime.InteropServices;

namespace Utils
{
    public static class Util
    {
        /// <summary>
        /// Copies count structs laid out one after another in unmanaged memory.
        /// </summary>
        public static T[] IntPtrToStructArray<T>(IntPtr data, int count)
        {
            T[] items = new T[count];
            int size = Marshal.SizeOf(typeof(T));
            for (int i = 0; i < count; i++)
                items[i] = (T)Marshal.PtrToStructure(IntPtr.Add(data, i * size), typeof(T));
            return items;
        }
    }
}
