// Stand-in for the J# runtime (vjslib): java.io streams, readers/writers, File and the exceptions, over System.IO.
using System;
using System.Text;

namespace java.io
{
    public interface Serializable
    {
    }

    public class IOException : java.lang.Exception
    {
        public IOException() { }
        public IOException(string message) : base(message) { }
    }

    public class EOFException : IOException
    {
        public EOFException() { }
        public EOFException(string message) : base(message) { }
    }

    public class FileNotFoundException : IOException
    {
        public FileNotFoundException(string message) : base(message) { }
    }

    public class InterruptedIOException : IOException
    {
        public int bytesTransferred;
        public InterruptedIOException(string message) : base(message) { }
    }

    /// <summary>Turns a .NET I/O failure into java.io.IOException.</summary>
    internal static class Io
    {
        internal static IOException wrap(Exception e)
        {
            if (e is System.IO.FileNotFoundException || e is System.IO.DirectoryNotFoundException) return new FileNotFoundException(e.Message);
            if (e is System.IO.EndOfStreamException) return new EOFException(e.Message);
            return new IOException(e.Message);
        }

        internal static bool isIo(Exception e)
        {
            return e is System.IO.IOException || e is UnauthorizedAccessException || e is ObjectDisposedException || e is NotSupportedException;
        }
    }

    public abstract class InputStream
    {
        public abstract int read();

        public virtual int read(sbyte[] b) { return read(b, 0, b.Length); }

        public virtual int read(sbyte[] b, int off, int len)
        {
            if (len == 0) return 0;
            int c = read();
            if (c == -1) return -1;
            b[off] = (sbyte)c;
            int i = 1;
            for (; i < len; i++)
            {
                // This stops as soon as available() reports nothing, and available() in this base
                // class is always 0. So a subclass that overrides only read() gets one byte per
                // call, whereas Java's InputStream keeps calling read() until it has len bytes or
                // reaches the end of the stream.
                if (available() <= 0) break;
                c = read();
                if (c == -1) break;
                b[off + i] = (sbyte)c;
            }
            return i;
        }

        public virtual long skip(long n)
        {
            long i = 0;
            while (i < n && read() != -1) i++;
            return i;
        }

        public virtual int available() { return 0; }
        public virtual void close() { }
        public virtual void mark(int readlimit) { }
        public virtual void reset() { throw new IOException("mark/reset not supported"); }
        public virtual bool markSupported() { return false; }
        /// <summary>Object.clone() as the J# runtime exposed it: a shallow copy.</summary>
        public virtual object MemberwiseClone() { return base.MemberwiseClone(); }
    }

    public abstract class OutputStream
    {
        public abstract void write(int b);
        public virtual void write(sbyte[] b) { write(b, 0, b.Length); }
        public virtual void write(sbyte[] b, int off, int len)
        {
            for (int i = 0; i < len; i++) write(b[off + i]);
        }
        public virtual void flush() { }
        public virtual void close() { }
        /// <summary>Object.clone() as the J# runtime exposed it: a shallow copy.</summary>
        public virtual object MemberwiseClone() { return base.MemberwiseClone(); }
    }

    /// <summary>An InputStream over a System.IO.Stream.</summary>
    public class StreamInputStream : InputStream
    {
        protected internal System.IO.Stream stream;

        protected internal StreamInputStream(System.IO.Stream stream) { this.stream = stream; }

        public override int read()
        {
            try { return stream.ReadByte(); }
            catch (Exception e) when (Io.isIo(e)) { throw Io.wrap(e); }
        }

        public override int read(sbyte[] b, int off, int len)
        {
            if (len == 0) return 0;
            try
            {
                byte[] buf = new byte[len];
                int n = stream.Read(buf, 0, len);
                if (n <= 0) return -1;
                Buffer.BlockCopy(buf, 0, b, off, n);
                return n;
            }
            catch (Exception e) when (Io.isIo(e)) { throw Io.wrap(e); }
        }

        public override long skip(long n)
        {
            if (!stream.CanSeek) return base.skip(n);
            long left = stream.Length - stream.Position;
            long k = System.Math.Max(0, System.Math.Min(n, left));
            stream.Seek(k, System.IO.SeekOrigin.Current);
            return k;
        }

        public override int available()
        {
            try
            {
                if (stream.CanSeek) return (int)System.Math.Min(int.MaxValue, stream.Length - stream.Position);
                System.Net.Sockets.NetworkStream ns = stream as System.Net.Sockets.NetworkStream;
                // A network stream reports 1 whenever any data is waiting, not the byte count that
                // Java's socket streams give from available().
                return ns != null && ns.DataAvailable ? 1 : 0;
            }
            catch (Exception e) when (Io.isIo(e)) { throw Io.wrap(e); }
        }

        public override void close() { stream.Close(); }
    }

    /// <summary>An OutputStream over a System.IO.Stream.</summary>
    public class StreamOutputStream : OutputStream
    {
        protected internal System.IO.Stream stream;

        protected internal StreamOutputStream(System.IO.Stream stream) { this.stream = stream; }

        public override void write(int b)
        {
            try { stream.WriteByte((byte)b); }
            catch (Exception e) when (Io.isIo(e)) { throw Io.wrap(e); }
        }

        public override void write(sbyte[] b, int off, int len)
        {
            try
            {
                byte[] buf = new byte[len];
                Buffer.BlockCopy(b, off, buf, 0, len);
                stream.Write(buf, 0, len);
            }
            catch (Exception e) when (Io.isIo(e)) { throw Io.wrap(e); }
        }

        public override void flush()
        {
            try { stream.Flush(); }
            catch (Exception e) when (Io.isIo(e)) { throw Io.wrap(e); }
        }

        public override void close() { stream.Close(); }
    }

    public class FileInputStream : StreamInputStream
    {
        public FileInputStream(string name) : base(open(name)) { }
        public FileInputStream(File file) : this(file.getPath()) { }

        private static System.IO.Stream open(string name)
        {
            try { return new System.IO.FileStream(name, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite); }
            catch (Exception e) when (Io.isIo(e)) { throw new FileNotFoundException(name + " (" + e.Message + ")"); }
        }
    }

    public class FileOutputStream : StreamOutputStream
    {
        public FileOutputStream(string name) : this(name, false) { }
        public FileOutputStream(string name, bool append) : base(open(name, append)) { }
        public FileOutputStream(File file) : this(file.getPath(), false) { }
        internal FileOutputStream(System.IO.Stream s) : base(s) { }

        private static System.IO.Stream open(string name, bool append)
        {
            try { return new System.IO.FileStream(name, append ? System.IO.FileMode.Append : System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.Read); }
            catch (Exception e) when (Io.isIo(e)) { throw new FileNotFoundException(name + " (" + e.Message + ")"); }
        }
    }

    public class ByteArrayInputStream : InputStream
    {
        protected sbyte[] buf;
        protected int pos, count, _mark;

        public ByteArrayInputStream(sbyte[] buf) : this(buf, 0, buf.Length) { }
        public ByteArrayInputStream(sbyte[] buf, int offset, int length)
        {
            this.buf = buf;
            pos = offset;
            _mark = offset;
            count = System.Math.Min(offset + length, buf.Length);
        }

        public override int read() { return pos < count ? buf[pos++] & 0xff : -1; }

        public override int read(sbyte[] b, int off, int len)
        {
            if (pos >= count) return -1;
            int n = System.Math.Min(len, count - pos);
            if (n <= 0) return 0;
            Array.Copy(buf, pos, b, off, n);
            pos += n;
            return n;
        }

        public override long skip(long n)
        {
            long k = System.Math.Max(0, System.Math.Min(n, count - pos));
            pos += (int)k;
            return k;
        }

        public override int available() { return count - pos; }
        public override bool markSupported() { return true; }
        public override void mark(int readlimit) { _mark = pos; }
        public override void reset() { pos = _mark; }
    }

    public class ByteArrayOutputStream : OutputStream
    {
        protected sbyte[] buf;
        protected int count;

        public ByteArrayOutputStream() : this(32) { }
        public ByteArrayOutputStream(int size) { buf = new sbyte[size]; }

        private void grow(int min)
        {
            if (min > buf.Length) Array.Resize(ref buf, System.Math.Max(buf.Length * 2, min));
        }

        public override void write(int b)
        {
            grow(count + 1);
            buf[count++] = (sbyte)b;
        }

        public override void write(sbyte[] b, int off, int len)
        {
            grow(count + len);
            Array.Copy(b, off, buf, count, len);
            count += len;
        }

        public virtual sbyte[] toByteArray()
        {
            sbyte[] r = new sbyte[count];
            Array.Copy(buf, r, count);
            return r;
        }

        public override string ToString() { return com.ms.vjsharp.lang.StringImpl.createString(buf, 0, count); }
    }

    public class FilterInputStream : InputStream
    {
        protected InputStream @in;
        protected internal FilterInputStream(InputStream @in) { this.@in = @in; }
        public override int read() { return @in.read(); }
        public override int read(sbyte[] b) { return read(b, 0, b.Length); }
        public override int read(sbyte[] b, int off, int len) { return @in.read(b, off, len); }
        public override long skip(long n) { return @in.skip(n); }
        public override int available() { return @in.available(); }
        public override void close() { @in.close(); }
        public override void mark(int readlimit) { @in.mark(readlimit); }
        public override void reset() { @in.reset(); }
        public override bool markSupported() { return @in.markSupported(); }
    }

    public class FilterOutputStream : OutputStream
    {
        protected OutputStream @out;
        public FilterOutputStream(OutputStream @out) { this.@out = @out; }
        public override void write(int b) { @out.write(b); }
        public override void write(sbyte[] b) { write(b, 0, b.Length); }
        public override void write(sbyte[] b, int off, int len)
        {
            for (int i = 0; i < len; i++) write(b[off + i]);
        }
        public override void flush() { @out.flush(); }
        public override void close()
        {
            try { flush(); }
            catch (IOException) { }
            @out.close();
        }
    }

    public class BufferedInputStream : FilterInputStream
    {
        private sbyte[] buf;
        private int pos, count, markpos = -1, marklimit;

        public BufferedInputStream(InputStream @in) : this(@in, 8192) { }
        public BufferedInputStream(InputStream @in, int size) : base(@in) { buf = new sbyte[size]; }

        private bool fill()
        {
            if (markpos < 0) { pos = 0; count = 0; }
            else if (pos >= buf.Length)
            {
                if (pos - markpos >= marklimit) { markpos = -1; pos = 0; count = 0; }
                else
                {
                    int keep = pos - markpos;
                    sbyte[] nb = buf.Length - markpos < marklimit || markpos == 0 ? new sbyte[System.Math.Max(buf.Length * 2, marklimit)] : buf;
                    Array.Copy(buf, markpos, nb, 0, keep);
                    buf = nb;
                    pos = count = keep;
                    markpos = 0;
                }
            }
            int n = @in.read(buf, pos, buf.Length - pos);
            if (n > 0) count = pos + n;
            return n > 0;
        }

        public override int read()
        {
            if (pos >= count && !fill()) return -1;
            return buf[pos++] & 0xff;
        }

        /// <summary>
        /// This returns at most what is left in the buffer after one fill, whereas Java's
        /// BufferedInputStream goes on reading from the underlying stream while that stream reports
        /// available bytes.
        /// </summary>
        public override int read(sbyte[] b, int off, int len)
        {
            if (len == 0) return 0;
            if (pos >= count && !fill()) return -1;
            int n = System.Math.Min(len, count - pos);
            Array.Copy(buf, pos, b, off, n);
            pos += n;
            return n;
        }

        public override int available() { return count - pos + @in.available(); }

        public override long skip(long n)
        {
            if (pos >= count && !fill()) return 0;
            long k = System.Math.Min(n, count - pos);
            pos += (int)k;
            return k;
        }

        public override bool markSupported() { return true; }
        public override void mark(int readlimit) { marklimit = readlimit; markpos = pos; }
        public override void reset()
        {
            if (markpos < 0) throw new IOException("Resetting to invalid mark");
            pos = markpos;
        }
    }

    public class BufferedOutputStream : FilterOutputStream
    {
        private readonly sbyte[] buf;
        private int count;

        public BufferedOutputStream(OutputStream @out) : this(@out, 8192) { }
        public BufferedOutputStream(OutputStream @out, int size) : base(@out) { buf = new sbyte[size]; }

        private void flushBuffer()
        {
            if (count > 0) { @out.write(buf, 0, count); count = 0; }
        }

        public override void write(int b)
        {
            if (count >= buf.Length) flushBuffer();
            buf[count++] = (sbyte)b;
        }

        public override void write(sbyte[] b, int off, int len)
        {
            if (len >= buf.Length) { flushBuffer(); @out.write(b, off, len); return; }
            if (len > buf.Length - count) flushBuffer();
            Array.Copy(b, off, buf, count, len);
            count += len;
        }

        public override void flush() { flushBuffer(); @out.flush(); }
    }

    public class DataInputStream : FilterInputStream
    {
        public DataInputStream(InputStream @in) : base(@in) { }

        public void readFully(sbyte[] b) { readFully(b, 0, b.Length); }

        public void readFully(sbyte[] b, int off, int len)
        {
            int n = 0;
            while (n < len)
            {
                int k = @in.read(b, off + n, len - n);
                if (k < 0) throw new EOFException();
                n += k;
            }
        }

        private int next()
        {
            int c = @in.read();
            if (c < 0) throw new EOFException();
            return c;
        }

        public int readInt() { return (next() << 24) | (next() << 16) | (next() << 8) | next(); }

        /// <summary>Reads bytes up to "\n", "\r" or "\r\n" as Latin-1 characters; null at end of stream.</summary>
        public string readLine()
        {
            StringBuilder sb = new StringBuilder();
            int c;
            while ((c = @in.read()) != -1)
            {
                if (c == '\n') return sb.ToString();
                if (c == '\r')
                {
                    // When the stream has no mark support, the byte after a lone \r is read and
                    // lost in this stub, whereas Java's DataInputStream pushes it back through a
                    // PushbackInputStream.
                    if (@in.markSupported()) { @in.mark(1); if (@in.read() != '\n') @in.reset(); }
                    return sb.ToString();
                }
                sb.Append((char)c);
            }
            return sb.Length == 0 ? null : sb.ToString();
        }
    }

    public class DataOutputStream : FilterOutputStream
    {
        protected int written;

        public DataOutputStream(OutputStream @out) : base(@out) { }

        public override void write(int b) { @out.write(b); written++; }
        public override void write(sbyte[] b, int off, int len) { @out.write(b, off, len); written += len; }
        public void writeInt(int v) { write((int)((uint)v >> 24)); write((v >> 16) & 0xff); write((v >> 8) & 0xff); write(v & 0xff); }
    }

    public abstract class Writer
    {
        public abstract void write(char[] cbuf, int off, int len);
        public abstract void flush();
        public abstract void close();

        public virtual void write(char[] cbuf) { write(cbuf, 0, cbuf.Length); }
        public virtual void write(string str) { write(str.ToCharArray(), 0, str.Length); }
    }

    public abstract class Reader
    {
        public abstract int read(char[] cbuf, int off, int len);
        public abstract void close();

        public virtual int read()
        {
            char[] c = new char[1];
            return read(c, 0, 1) == -1 ? -1 : c[0];
        }
    }

    public class StringReader : Reader
    {
        private readonly string str;
        private int pos;

        public StringReader(string s) { str = s; }

        /// <summary>
        /// A len of 0 at the end of the string gives -1 here, while Java's StringReader returns 0
        /// for a zero len before it checks for the end.
        /// </summary>
        public override int read(char[] cbuf, int off, int len)
        {
            if (pos >= str.Length) return -1;
            int n = System.Math.Min(len, str.Length - pos);
            str.CopyTo(pos, cbuf, off, n);
            pos += n;
            return n;
        }

        /// <summary>
        /// Closing has no effect in this stub, unlike Java, where reads after close throw
        /// IOException.
        /// </summary>
        public override void close() { }
    }

    public class InputStreamReader : Reader
    {
        private readonly InputStream @in;
        private readonly Decoder decoder;
        private readonly char[] pending = new char[8];
        private int pendingCount;

        public InputStreamReader(InputStream @in) : this(@in, com.ms.vjsharp.lang.StringImpl.DefaultCharset) { }
        private InputStreamReader(InputStream @in, Encoding enc) { this.@in = @in; decoder = enc.GetDecoder(); }

        public override int read(char[] cbuf, int off, int len)
        {
            if (len == 0) return 0;
            while (pendingCount == 0)
            {
                int b = @in.read();
                if (b == -1) return -1;
                pendingCount = decoder.GetChars(new byte[] { (byte)b }, 0, 1, pending, 0);
            }
            int n = System.Math.Min(len, pendingCount);
            Array.Copy(pending, 0, cbuf, off, n);
            Array.Copy(pending, n, pending, 0, pendingCount - n);
            pendingCount -= n;
            return n;
        }

        public override void close() { @in.close(); }
    }

    public class BufferedReader : Reader
    {
        private readonly Reader @in;
        private int peeked = -2;

        public BufferedReader(Reader @in) { this.@in = @in; }

        public override int read()
        {
            if (peeked != -2) { int c = peeked; peeked = -2; return c; }
            return @in.read();
        }

        public override int read(char[] cbuf, int off, int len)
        {
            if (len == 0) return 0;
            if (peeked != -2)
            {
                if (peeked == -1) { peeked = -2; return -1; }
                cbuf[off] = (char)peeked;
                peeked = -2;
                return 1;
            }
            return @in.read(cbuf, off, len);
        }

        /// <summary>A line without its terminator ("\n", "\r" or "\r\n"); null at end of stream.</summary>
        public virtual string readLine()
        {
            StringBuilder sb = new StringBuilder();
            int c;
            while ((c = read()) != -1)
            {
                if (c == '\n') return sb.ToString();
                if (c == '\r')
                {
                    int n = read();
                    if (n != '\n') peeked = n;
                    return sb.ToString();
                }
                sb.Append((char)c);
            }
            return sb.Length == 0 ? null : sb.ToString();
        }

        public override void close() { @in.close(); }
    }

    public class PrintStream : FilterOutputStream
    {
        private readonly bool autoFlush;

        public PrintStream(OutputStream @out) : this(@out, false) { }
        public PrintStream(OutputStream @out, bool autoFlush) : base(@out) { this.autoFlush = autoFlush; }

        public override void write(int b)
        {
            try
            {
                @out.write(b);
                if (autoFlush && b == '\n') @out.flush();
            }
            catch (IOException) { }
        }

        public override void write(sbyte[] b, int off, int len)
        {
            try
            {
                @out.write(b, off, len);
                if (autoFlush) @out.flush();
            }
            catch (IOException) { }
        }

        public override void flush()
        {
            try { @out.flush(); }
            catch (IOException) { }
        }

        public override void close()
        {
            try { @out.close(); }
            catch (IOException) { }
        }

        public virtual void print(string s)
        {
            sbyte[] b = com.ms.vjsharp.lang.StringImpl.getBytes(s ?? "null");
            write(b, 0, b.Length);
        }

        public virtual void print(char c) { print(c.ToString()); }
        public virtual void println() { print(java.lang.System.getProperty("line.separator")); }
        public virtual void println(string s) { print(s + java.lang.System.getProperty("line.separator")); }
        public virtual void println(object o) { println(o == null ? "null" : o.ToString()); }
    }

    public class PrintWriter : Writer
    {
        protected Writer @out;
        private readonly OutputStream stream;
        private readonly bool autoFlush;

        public PrintWriter(Writer @out) : this(@out, false) { }
        public PrintWriter(Writer @out, bool autoFlush) { this.@out = @out; this.autoFlush = autoFlush; }
        public PrintWriter(OutputStream @out) : this(@out, false) { }
        /// <summary>
        /// Each write goes straight to the stream in this stub, while Java's
        /// PrintWriter(OutputStream) places a BufferedWriter over it, so its output waits for a
        /// flush.
        /// </summary>
        public PrintWriter(OutputStream @out, bool autoFlush) { stream = @out; this.autoFlush = autoFlush; }

        public override void write(char[] cbuf, int off, int len)
        {
            try
            {
                if (@out != null) @out.write(cbuf, off, len);
                else
                {
                    sbyte[] b = com.ms.vjsharp.lang.StringImpl.getBytes(new string(cbuf, off, len));
                    stream.write(b, 0, b.Length);
                }
            }
            catch (IOException) { }
        }

        public override void flush()
        {
            try
            {
                if (@out != null) @out.flush();
                else stream.flush();
            }
            catch (IOException) { }
        }

        public override void close()
        {
            try
            {
                if (@out != null) @out.close();
                else stream.close();
            }
            catch (IOException) { }
        }

        public virtual void print(string s) { write(s ?? "null"); }
        public virtual void print(object o) { print(o == null ? "null" : o.ToString()); }
        public virtual void println()
        {
            print(java.lang.System.getProperty("line.separator"));
            if (autoFlush) flush();
        }
        public virtual void println(string s) { print(s); println(); }
        public virtual void println(object o) { print(o); println(); }
    }

    public class File
    {
        public static readonly string separator = System.IO.Path.DirectorySeparatorChar.ToString();
        private readonly string path;

        public File(string pathname) { path = pathname; }
        public File(string parent, string child) { path = parent == null ? child : System.IO.Path.Combine(parent, child); }
        public File(File parent, string child) : this(parent == null ? null : parent.path, child) { }

        public virtual string getPath() { return path; }
        public virtual string getName() { return System.IO.Path.GetFileName(path.TrimEnd('/', '\\')); }
        public virtual string getParent() { string p = System.IO.Path.GetDirectoryName(path); return string.IsNullOrEmpty(p) ? null : p; }
        public virtual string getAbsolutePath() { return System.IO.Path.GetFullPath(path); }
        public virtual bool exists() { return System.IO.File.Exists(path) || System.IO.Directory.Exists(path); }
        public virtual bool isFile() { return System.IO.File.Exists(path); }
        public virtual bool isDirectory() { return System.IO.Directory.Exists(path); }
        public virtual long length() { return isFile() ? new System.IO.FileInfo(path).Length : 0; }

        public virtual string[] list()
        {
            if (!isDirectory()) return null;
            string[] all = System.IO.Directory.GetFileSystemEntries(path);
            for (int i = 0; i < all.Length; i++) all[i] = System.IO.Path.GetFileName(all[i]);
            return all;
        }

        public virtual bool mkdir()
        {
            if (exists()) return false;
            string parent = getParent();
            if (parent != null && !System.IO.Directory.Exists(parent)) return false;
            try { System.IO.Directory.CreateDirectory(path); return true; }
            catch (Exception e) when (Io.isIo(e)) { return false; }
        }

        public virtual bool mkdirs()
        {
            if (exists()) return false;
            try { System.IO.Directory.CreateDirectory(path); return true; }
            catch (Exception e) when (Io.isIo(e)) { return false; }
        }

        public virtual bool delete()
        {
            try
            {
                if (System.IO.File.Exists(path)) { System.IO.File.Delete(path); return true; }
                if (System.IO.Directory.Exists(path)) { System.IO.Directory.Delete(path); return true; }
                return false;
            }
            catch (Exception e) when (Io.isIo(e)) { return false; }
        }

        public virtual bool renameTo(File dest)
        {
            // System.IO.File.Move moves only files, so renaming a directory fails and returns
            // false here, unlike Java's renameTo, which can rename directories.
            try { System.IO.File.Move(path, dest.path); return true; }
            catch (Exception e) when (Io.isIo(e)) { return false; }
        }

        /// <summary>
        /// Paths are compared case-sensitively here, while Java's File on Windows compares them
        /// ignoring case.
        /// </summary>
        public override bool Equals(object o) { return o is File && ((File)o).path == path; }
        public override int GetHashCode() { return path.GetHashCode() ^ 1234321; }
        public override string ToString() { return path; }
    }

    public class RandomAccessFile
    {
        private readonly System.IO.FileStream file;

        public RandomAccessFile(string name, string mode)
        {
            try
            {
                // Any mode without "w" opens the file read-only in this stub, while Java's
                // RandomAccessFile throws IllegalArgumentException for modes other than "r", "rw",
                // "rws" and "rwd".
                file = mode.Contains("w")
                    ? new System.IO.FileStream(name, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite, System.IO.FileShare.Read)
                    : new System.IO.FileStream(name, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
            }
            catch (Exception e) when (Io.isIo(e)) { throw new FileNotFoundException(name + " (" + e.Message + ")"); }
        }

        public RandomAccessFile(File f, string mode) : this(f.getPath(), mode) { }

        /// <summary>
        /// Read and write here let .NET exceptions escape unwrapped, unlike Java's
        /// RandomAccessFile, whose methods throw java.io.IOException.
        /// </summary>
        public virtual int read(sbyte[] b, int off, int len)
        {
            byte[] buf = new byte[len];
            int n = file.Read(buf, 0, len);
            if (n <= 0) return -1;
            Buffer.BlockCopy(buf, 0, b, off, n);
            return n;
        }

        public virtual void write(sbyte[] b, int off, int len)
        {
            byte[] buf = new byte[len];
            Buffer.BlockCopy(b, off, buf, 0, len);
            file.Write(buf, 0, len);
        }

        public virtual void write(sbyte[] b) { write(b, 0, b.Length); }
        public virtual void seek(long pos) { file.Seek(pos, System.IO.SeekOrigin.Begin); }
        public virtual long length() { return file.Length; }
        public virtual void close() { file.Close(); }
    }
}
