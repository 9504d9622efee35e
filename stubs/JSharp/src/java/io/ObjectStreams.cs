// Stand-in for the J# runtime (vjslib): java.io object streams, writing each object graph with the .NET BinaryFormatter (fields read by reflection, so no [Serializable] is needed).
using System;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace java.io
{
    /// <summary>Serializes any class by its instance fields, the way Java serialization does for Serializable classes.</summary>
    internal sealed class FieldSurrogate : ISerializationSurrogate, ISurrogateSelector
    {
        internal static readonly FieldSurrogate instance = new FieldSurrogate();
        private const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        internal static BinaryFormatter formatter()
        {
            return new BinaryFormatter { SurrogateSelector = instance };
        }

        public void GetObjectData(object obj, SerializationInfo info, StreamingContext context)
        {
            for (Type t = obj.GetType(); t != null && t != typeof(object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(Fields))
                    if (!f.IsNotSerialized && !typeof(Delegate).IsAssignableFrom(f.FieldType))
                        info.AddValue(t.FullName + "." + f.Name, f.GetValue(obj));
        }

        public object SetObjectData(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            for (Type t = obj.GetType(); t != null && t != typeof(object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(Fields))
                    if (!f.IsNotSerialized && !typeof(Delegate).IsAssignableFrom(f.FieldType))
                        f.SetValue(obj, info.GetValue(t.FullName + "." + f.Name, f.FieldType));
            return obj;
        }

        public void ChainSelector(ISurrogateSelector selector) { throw new NotSupportedException(); }
        public ISurrogateSelector GetNextSelector() { return null; }

        public ISerializationSurrogate GetSurrogate(Type type, StreamingContext context, out ISurrogateSelector selector)
        {
            selector = this;
            // Any type that is not [Serializable] gets this field-by-field surrogate, so objects
            // that Java would reject with NotSerializableException for lacking Serializable are
            // written anyway; [NonSerialized] and delegate fields are skipped.
            if (type.IsSerializable || type.IsArray || type.IsPrimitive || type.IsInterface) return null;
            return this;
        }
    }

    /// <summary>A System.IO.Stream over java streams, for the formatter.</summary>
    internal sealed class JavaStream : System.IO.Stream
    {
        private readonly InputStream @in;
        private readonly OutputStream @out;

        internal JavaStream(InputStream @in, OutputStream @out) { this.@in = @in; this.@out = @out; }

        public override bool CanRead { get { return @in != null; } }
        public override bool CanSeek { get { return false; } }
        public override bool CanWrite { get { return @out != null; } }
        public override long Length { get { throw new NotSupportedException(); } }
        public override long Position { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public override void Flush() { if (@out != null) @out.flush(); }
        public override long Seek(long offset, System.IO.SeekOrigin origin) { throw new NotSupportedException(); }
        public override void SetLength(long value) { throw new NotSupportedException(); }

        public override int Read(byte[] buffer, int offset, int count)
        {
            sbyte[] b = new sbyte[count];
            int n = @in.read(b, 0, count);
            if (n <= 0) return 0;
            Buffer.BlockCopy(b, 0, buffer, offset, n);
            return n;
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            sbyte[] b = new sbyte[count];
            Buffer.BlockCopy(buffer, offset, b, 0, count);
            @out.write(b, 0, count);
        }
    }

    public class ObjectOutputStream : OutputStream
    {
        private readonly OutputStream @out;
        private readonly JavaStream stream;

        public ObjectOutputStream(OutputStream @out)
        {
            this.@out = @out;
            stream = new JavaStream(null, @out);
        }

        public void writeObject(object obj)
        {
            // Writes BinaryFormatter's format rather than Java's serialization stream format, so
            // the bytes cannot be exchanged with a Java ObjectInputStream.
            try { FieldSurrogate.formatter().Serialize(stream, obj); }
            catch (SerializationException e) { throw new NotSerializableException(e.Message); }
        }

        public override void write(int b) { @out.write(b); }
        public override void write(sbyte[] b, int off, int len) { @out.write(b, off, len); }
        public override void flush() { @out.flush(); }
        public override void close() { @out.close(); }
    }

    public class ObjectInputStream : InputStream
    {
        private readonly InputStream @in;
        private readonly JavaStream stream;

        /// <summary>
        /// Java's constructor reads and checks the stream header, but this constructor reads
        /// nothing.
        /// </summary>
        public ObjectInputStream(InputStream @in)
        {
            this.@in = @in;
            stream = new JavaStream(@in, null);
        }

        public object readObject()
        {
            try { return FieldSurrogate.formatter().Deserialize(stream); }
            catch (SerializationException e)
            {
                if (e.Message.IndexOf("End of Stream", StringComparison.OrdinalIgnoreCase) >= 0) throw new EOFException(e.Message);
                throw new StreamCorruptedException(e.Message);
            }
        }

        /// <summary>
        /// Empty in this stub because the formatter has already restored every field, whereas
        /// Java's defaultReadObject reads the current class's fields from the stream.
        /// </summary>
        public void defaultReadObject() { }
        public override int read() { return @in.read(); }
        public override int read(sbyte[] b, int off, int len) { return @in.read(b, off, len); }
        public override int available() { return @in.available(); }
        public override void close() { @in.close(); }
    }

    public class ObjectStreamException : IOException
    {
        public ObjectStreamException(string message) : base(message) { }
    }

    public class NotSerializableException : ObjectStreamException
    {
        public NotSerializableException(string message) : base(message) { }
    }

    public class StreamCorruptedException : ObjectStreamException
    {
        public StreamCorruptedException(string message) : base(message) { }
    }
}
