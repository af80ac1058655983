using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Cyvevia.Kernal.ReplaceMethodLibrary
{
    /// <summary>
    /// Redirects a method at run time: the compiled code of the replaced method is overwritten with a
    /// jump to the compiled code of its replacement, so every later call of the replaced method runs
    /// the replacement's body. Both methods must have the same parameters and result.
    /// </summary>
    public static class ReplaceMethod
    {
        /// <summary>Calls of AReplaced run the body of AReplacement from now on.</summary>
        public static void DoReplaceMethod(MethodBase AReplacement, MethodBase AReplaced)
        {
            if (AReplacement == null) throw new ArgumentNullException(nameof(AReplacement));
            if (AReplaced == null) throw new ArgumentNullException(nameof(AReplaced));
            RuntimeHelpers.PrepareMethod(AReplacement.MethodHandle);
            RuntimeHelpers.PrepareMethod(AReplaced.MethodHandle);
            IntPtr LReplacementCode = AReplacement.MethodHandle.GetFunctionPointer();
            IntPtr LReplacedCode = BodyOf(AReplaced.MethodHandle.GetFunctionPointer());
            if (LReplacementCode == LReplacedCode)
                return;

            byte[] LJump;
            if (IntPtr.Size == 8)
            {
                // mov rax, <replacement>; jmp rax
                LJump = new byte[12];
                LJump[0] = 0x48; LJump[1] = 0xB8;
                BitConverter.GetBytes(LReplacementCode.ToInt64()).CopyTo(LJump, 2);
                LJump[10] = 0xFF; LJump[11] = 0xE0;
            }
            else
            {
                // jmp <replacement>, relative to the end of the 5-byte instruction
                LJump = new byte[5];
                LJump[0] = 0xE9;
                BitConverter.GetBytes(LReplacementCode.ToInt32() - (LReplacedCode.ToInt32() + 5)).CopyTo(LJump, 1);
            }
            MakeWritable(LReplacedCode, LJump.Length);
            Marshal.Copy(LJump, 0, LReplacedCode, LJump.Length);
        }

        /// <summary>
        /// The start of the compiled body: the runtime may hand out the address of a stub that only
        /// jumps on to it (jmp rel32, or jmp through a pointer), which is too small to overwrite.
        /// </summary>
        private static IntPtr BodyOf(IntPtr ACode)
        {
            for (int LHops = 0; LHops < 4; LHops++)
            {
                byte LFirst = Marshal.ReadByte(ACode);
                if (LFirst == 0xE9)
                    ACode = new IntPtr(ACode.ToInt64() + 5 + Marshal.ReadInt32(ACode, 1));
                else if (LFirst == 0xFF && Marshal.ReadByte(ACode, 1) == 0x25)
                {
                    int LDisplacement = Marshal.ReadInt32(ACode, 2);
                    IntPtr LSlot = IntPtr.Size == 8 ? new IntPtr(ACode.ToInt64() + 6 + LDisplacement) : new IntPtr(LDisplacement);
                    ACode = Marshal.ReadIntPtr(LSlot);
                }
                else
                    break;
            }
            return ACode;
        }

        private static void MakeWritable(IntPtr AAddress, int ALength)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                uint LOld;
                if (!VirtualProtect(AAddress, (UIntPtr)(uint)ALength, PAGE_EXECUTE_READWRITE, out LOld))
                    throw new InvalidOperationException("The code of the replaced method cannot be made writable.");
            }
            else
            {
                long LPage = Environment.SystemPageSize;
                long LStart = AAddress.ToInt64() & ~(LPage - 1);
                long LEnd = AAddress.ToInt64() + ALength;
                if (mprotect(new IntPtr(LStart), (UIntPtr)(ulong)(LEnd - LStart), PROT_READ | PROT_WRITE | PROT_EXEC) != 0)
                    throw new InvalidOperationException("The code of the replaced method cannot be made writable.");
            }
        }

        private const uint PAGE_EXECUTE_READWRITE = 0x40;
        private const int PROT_READ = 1, PROT_WRITE = 2, PROT_EXEC = 4;

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool VirtualProtect(IntPtr lpAddress, UIntPtr dwSize, uint flNewProtect, out uint lpflOldProtect);

        [DllImport("libc", SetLastError = true)]
        private static extern int mprotect(IntPtr addr, UIntPtr len, int prot);
    }
}
