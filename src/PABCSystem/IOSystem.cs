/*
 * Declares an unsafe input/output interface: typed read overloads that fill a ref argument,
 * character-level peek and read_symbol, readln, and write for objects or raw pointers.
 */
using System;


namespace PABCSystem
{
	public unsafe interface IOSystem
	{
		Int32 peek();
		Char read_symbol();
		void read(ref Int32 x);
		void read(ref Double x);
		void read(ref Char x);
		void read(ref String x);
		void read(ref Byte x);
		void read(ref SByte x);
		void read(ref Int16 x);
		void read(ref UInt16 x);
		void read(ref UInt32 x);
		void read(ref Int64 x);
		void read(ref UInt64 x);
		void read(ref Single x);
		void read(ref Boolean x);
		void readln();
		void write(Object obj);
		void write(void* p);
		void writeln();
	}
}
