/*
 * Contract for byte I/O: handle one received byte, and send byte arrays.
 */
using System;

namespace evvivo
{
    public interface ICom
    {
        void doGetByte(Byte d);
        int sendBytes(Byte[] d);
        int sendBytes(Byte[] d, int len);
    };
}
