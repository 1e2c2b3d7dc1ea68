/*
 * Provides small console helpers: a drive-existence check, a line-by-line text reader, a
 * letter-based command-line parser with one marshaler per value type, a no-op log writer and an
 * exception base class, plus NUnit tests beside them. The Args constructor parses a schema such as
 * "l,p#,d*,x##" into a dictionary of marshalers, then walks the argument array through a
 * ListIterator. That iterator is shared: each marshaler's set accessor pulls its value from the
 * same iterator, so option letters consume the following arguments in order. Once parsing stops,
 * nextArgument() reports the index of the first argument not consumed.
 */
using System;
using System.IO;
using System.Collections.Generic;
using NUnit.Framework;

// Basiswerkzeug

namespace PelroTro
{
    public static class FMClipperCompat
    {
        /// <summary>
        /// Compares drive plus a backslash with each entry from Environment.GetLogicalDrives, so
        /// "C:" matches only "C:\". The == comparison is case-sensitive, so "c:" does not match.
        /// The loop does not stop at a match; it only returns true if some entry was equal.
        /// </summary>
        public static Boolean IsDisk(String drive)
        {
            String[] laDrive = Environment.GetLogicalDrives();

            Boolean bRet = false;
            foreach (String elem in laDrive)
            {
                if (elem == drive + @"\")
                {
                    bRet = true;
                }
            }

            return bRet;
        }
    }
}

namespace PelroTro
{
	/// <summary>
	/// Reads text one line at a time and sets EoF once a read returns null.
	/// </summary>
	public sealed class FM_seqRead
	{
		/// <summary>
		/// This is a count of characters, not bytes. Only the file-name constructor sets it; a
		/// reader-based instance reports 0.
		/// </summary>
		private Int32 m_FileLength = 0;

		/// <summary>
		/// This is true while the reader is open. Schließen clears it so that the finalizer does
		/// not close the reader a second time.
		/// </summary>
		private Boolean m_isNET = false;

		private TextReader NETZwi = null;

		/// <summary>
		/// This turns true only after Input has returned null or Schließen has run, so callers must
		/// read first and check EoF afterwards.
		/// </summary>
		private Boolean m_EoF = false;

		public Boolean EoF
		{
			get { return m_EoF; }
		}

		// Aufbau .NET 
		public FM_seqRead(String sFileName)
		{
			// The whole file is decoded as Windows code page 1252 and held in memory. Only the
			// string is kept, so the file handle is closed before any line is read.
			StreamReader initialReader = new StreamReader(sFileName, System.Text.Encoding.GetEncoding (1252 ));

			String sZwi = initialReader.ReadToEnd();

			m_FileLength = sZwi.Length;

			initialReader.Close();

			NETZwi = new StringReader(sZwi);

			m_isNET = true;
		}

		/// <summary>
		/// The caller's reader is taken over: Schließen or the finalizer will close it.
		/// </summary>
		public FM_seqRead(TextReader textReader)
		{
			NETZwi = textReader;

			m_isNET = true;
		}

		/// <summary>
		/// After this call, EoF is true. Reading Input afterwards would call ReadLine on a closed
		/// reader.
		/// </summary>
		public void Schließen()
		{
			if (m_isNET)
			{
				NETZwi.Close();

				m_isNET = false;
			}

			m_EoF = true;
		}

		~FM_seqRead()
		{
			if (m_isNET)
			{
				NETZwi.Close();
			}
		}

		public String Input
		{
			get
			{
				// A null result signals the end of input; the null is also returned to the caller.
				String sZwi = NETZwi.ReadLine();

				if (sZwi == null)
				{
					m_EoF = true;
				}

				return sZwi;
			}
		}

		public Int32 Length
		{
			get { return m_FileLength; }
		}

	}
}

namespace PelroTro
{
    /// <summary>
    /// These tests depend on the machine: they expect a C: drive and no W: drive.
    /// </summary>
    [TestFixture]
    public sealed class FMClipperCompatTest
    {
        [Test]
        public void FMClipperCompatTest_IsDisk_True()
        {
            Assert.That(FMClipperCompat.IsDisk("C:"), Is.True);
        }
        [Test]
        public void FMClipperCompatTest_IsDisk_False()
        {
            Assert.That(FMClipperCompat.IsDisk("W:"), Is.False);
        }
    }
}

namespace PelroTro
{
	/// <summary>
	/// Represents a flag option. Being present makes it true, and it never consumes a following
	/// argument.
	/// </summary>
	public sealed class BooleanArgumentMarshaler : ArgumentMarshalerInterface
	{

		private bool booleanValue = false;

		public BooleanArgumentMarshaler()
		{}

		public static bool getValue(ArgumentMarshalerInterface am)
		{
			// The runtime type name is compared, so a null or a marshaler of another kind yields
			// false instead of an exception.
			if (am != null && am.GetType().Name == "BooleanArgumentMarshaler")
				return ((BooleanArgumentMarshaler)am).booleanValue;
			else
				return false;
		}


		IListIterator ArgumentMarshalerInterface.set
		{
			set
			{
				// The iterator is ignored, so the argument after the flag is left for the next
				// option or for nextArgument.
				booleanValue = true;
			}
		}
		
		[TestFixture]
		public sealed class BooleanArgumentMarshalerTest
		{
            private ArgumentMarshalerInterface __BooleanArgumentMarshaler;

			[Test]
			public void BooleanArgumentMarshalerTest_Init_False() 
			{
				Assert.That(BooleanArgumentMarshaler.getValue (new BooleanArgumentMarshaler()), Is.False);
			}

			[Test]
			public void BooleanArgumentMarshalerTest_Init_true() 
			{
				__BooleanArgumentMarshaler = new BooleanArgumentMarshaler() ;

				__BooleanArgumentMarshaler.set = new ListIterator (new string[1]) ;

				Assert.That(BooleanArgumentMarshaler.getValue (__BooleanArgumentMarshaler), Is.True);
			}
			
		}

	}

	/// <summary>
	/// Holds an option whose value is the next argument string.
	/// </summary>
	public sealed class StringArgumentMarshaler : ArgumentMarshalerInterface
	{

		private string stringValue = "";
		
		public StringArgumentMarshaler()
		{}

		public static string getValue(ArgumentMarshalerInterface am)
		{
			// This returns "" for a null or non-string marshaler, but it can return null if the
			// consumed argument itself was null.
			if (am != null && am.GetType().Name == "StringArgumentMarshaler")
				return ((StringArgumentMarshaler)am).stringValue;
			else
				return "";
		}


		IListIterator ArgumentMarshalerInterface.set
		{
			set
			{
				try
				{
					// This advances the shared iterator by one. When no argument is left, Next
					// throws NoSuchElementException, which the catch turns into MISSING_STRING.
					stringValue = (string)value.Next();
				}
				catch
				{
					throw new ArgsException(ErrorCode.MISSING_STRING);
				}
			}
		}

		[TestFixture]
		public sealed class StringArgumentMarshalerTest
		{
            private ArgumentMarshalerInterface __StringArgumentMarshaler;

			[Test]
			public void StringArgumentMarshalerTest_Init_False() 
			{
				Assert.That(StringArgumentMarshaler.getValue (new StringArgumentMarshaler()), Is.Empty);
			}

			[Test]
			public void StringArgumentMarshalerTest_Init_Exception() 
			{
                Assert.Throws<ArgsException>(() => _StringArgumentMarshalerTest_Init_Exception());
            }

            private void _StringArgumentMarshalerTest_Init_Exception()
            {
				__StringArgumentMarshaler = new StringArgumentMarshaler() ; 

				// An empty list makes set throw, so the assertion after it never runs; the test
				// only checks for the ArgsException.
				__StringArgumentMarshaler.set = new ListIterator (new string[0]) ; 

				Assert.That(StringArgumentMarshaler.getValue (__StringArgumentMarshaler), Is.Null);
			}

			[Test]
			public void StringArgumentMarshalerTest_Init_Null() 
			{
				__StringArgumentMarshaler = new StringArgumentMarshaler() ; 

				// new string[1] holds a single null element, which is stored as is, so getValue
				// returns null.
				__StringArgumentMarshaler.set = new ListIterator (new string[1]) ; 

				Assert.That(StringArgumentMarshaler.getValue (__StringArgumentMarshaler), Is.Null);
			}

			[Test]
			public void StringArgumentMarshalerTest_Init_A() 
			{
				__StringArgumentMarshaler = new StringArgumentMarshaler() ;

                string[] liste = new string[] { "A" };

				__StringArgumentMarshaler.set = new ListIterator (liste);

				Assert.That(StringArgumentMarshaler.getValue (__StringArgumentMarshaler), Is.EqualTo("A"));
			}
			

		}

	}

    /// <summary>
    /// Holds an option whose value is the next argument, parsed as Int32.
    /// </summary>
    public sealed class IntegerArgumentMarshaler : ArgumentMarshalerInterface
    {

        private Int32 intValue = 0;

        public IntegerArgumentMarshaler()
        { }

        public static Int32 getValue(ArgumentMarshalerInterface am)
        {
            if (am != null && am.GetType().Name == "IntegerArgumentMarshaler")
                return ((IntegerArgumentMarshaler)am).intValue;
            else
                return 0;
        }

        IListIterator ArgumentMarshalerInterface.set
        {
            set
            {
                String parameter = null; 
                try
                {
                    // A missing argument is reported as MISSING_INTEGER, and the offending text is
                    // not available at this point.
                    parameter = (String)value.Next();
                }
				catch
				{
                    throw new ArgsException(ErrorCode.MISSING_INTEGER);
                }
                // TryParse rejects null, "A", values outside the Int32 range and "1,3", because
                // the default integer style allows no group separators. Any of these leads to
                // INVALID_INTEGER carrying the raw text.
                if (!Int32.TryParse(parameter, out intValue))
                {
					throw new ArgsException(ErrorCode.INVALID_INTEGER, parameter); 
                }
            }
        }

		[TestFixture]
		public sealed class IntegerArgumentMarshalerTest
		{
            private ArgumentMarshalerInterface __IntegerArgumentMarshaler;

            [Test]
            public void IntegerArgumentMarshalerTest_Init_ArgException()
            {
                Assert.Throws<ArgsException>(() => _IntegerArgumentMarshalerTest_Init_ArgException());
            }
            private void _IntegerArgumentMarshalerTest_Init_ArgException()
            {
				__IntegerArgumentMarshaler = new IntegerArgumentMarshaler() ; 

				__IntegerArgumentMarshaler.set = new ListIterator (new string[0]) ; 

				IntegerArgumentMarshaler.getValue (__IntegerArgumentMarshaler);
			}

            [Test]
            public void IntegerArgumentMarshalerTest_Init_FormatException()
            {
                Assert.Throws<ArgsException>(() => _IntegerArgumentMarshalerTest_Init_FormatException());
            }
            private void _IntegerArgumentMarshalerTest_Init_FormatException()
            {
				__IntegerArgumentMarshaler = new IntegerArgumentMarshaler() ; 

				__IntegerArgumentMarshaler.set = new ListIterator (new string[1]) ; 

				IntegerArgumentMarshaler.getValue (__IntegerArgumentMarshaler);
			}

            [Test]
            public void IntegerArgumentMarshalerTest_Init_A()
            {
                Assert.Throws<ArgsException>(() => _IntegerArgumentMarshalerTest_Init_A());
            }
            private void _IntegerArgumentMarshalerTest_Init_A()
            {
				__IntegerArgumentMarshaler = new IntegerArgumentMarshaler() ;

                string[] liste = new string[] { "A" };

				__IntegerArgumentMarshaler.set = new ListIterator (liste);

				IntegerArgumentMarshaler.getValue (__IntegerArgumentMarshaler);
			}

			[Test]
			public void IntegerArgumentMarshalerTest_Init_1() 
			{
				__IntegerArgumentMarshaler = new IntegerArgumentMarshaler() ;

                string[] liste = new string[] { "1" };

				__IntegerArgumentMarshaler.set = new ListIterator (liste) ;

				Assert.That(IntegerArgumentMarshaler.getValue (__IntegerArgumentMarshaler), Is.EqualTo(1));
			}
			
			[Test]
			public void IntegerArgumentMarshalerTest_Init_X1() 
			{
				__IntegerArgumentMarshaler = new IntegerArgumentMarshaler() ;

                string[] liste = new string[] { "A" };
                
                // set is called directly here, not through Args, so no argument letter is attached
                // before the message is compared.
                try
                {
				    __IntegerArgumentMarshaler.set = new ListIterator (liste);
                }
                catch (ArgsException exception)
				{
					Assert.That(exception.errorMessage, Is.EqualTo ("Argument -\0 expects an integer but was 'A'."));
				}

			}

			[Test]
			public void IntegerArgumentMarshalerTest_Init_Y1() 
			{
				__IntegerArgumentMarshaler = new IntegerArgumentMarshaler() ;

                string[] liste = new string[] { "1,3" };

                try
                {
				    __IntegerArgumentMarshaler.set = new ListIterator (liste);
                }
                catch (ArgsException exception)
				{
					Assert.That(exception.errorMessage, Is.EqualTo ("Argument -\0 expects an integer but was '1,3'."));
				}

			}

		}

	}

	/// <summary>
	/// Parsing runs entirely inside the constructor. Values are read afterwards through has and the
	/// typed getters.
	/// </summary>
	public abstract class Args
	{
		/// <summary>
		/// Maps each schema letter to its marshaler. A letter repeated in the schema makes
		/// Dictionary.Add throw ArgumentException.
		/// </summary>
		private Dictionary<Char, ArgumentMarshalerInterface> marshalers;   
		/// <summary>
		/// Collects the letters actually seen on the command line. This is separate from
		/// marshalers, which holds every letter the schema allows.
		/// </summary>
		private HashSet<Char> argsFound;
		/// <summary>
		/// The marshalers read from this iterator. After parsing, it sits just before the first
		/// argument not consumed.
		/// </summary>
		private IListIterator currentArgument;

		public Args(String schema, String[] args)
		{
			marshalers = new Dictionary<Char, ArgumentMarshalerInterface>();
			argsFound = new HashSet<Char>();
			
			// The schema must be parsed first, because parsing the arguments looks up each letter
			// in marshalers.
			parseSchema(schema);
			parseArgumentStrings(args);
		}

		private void parseSchema(String schema)
		{
			// Empty pieces, as from "a,,b" or a trailing comma, are skipped. Each remaining piece
			// is trimmed before its first character is read.
			foreach (String element in schema.Split (new char [] { ',' }))
			{
				if (element.Length > 0)
				{
					String trimmedElement = element.Trim();
					parseSchemaElement(trimmedElement);
				}
			}
		}

		private void parseSchemaElement(String element)
		{
			char elementId = element[0];
			String elementTail = element.Substring(1);
			validateSchemaElementId(elementId);
			// The text after the letter chooses the type: nothing gives a boolean, "*" a string,
			// "#" an integer and "##" a double. For example, "p#" maps p to an
			// IntegerArgumentMarshaler, while "p?" throws INVALID_ARGUMENT_FORMAT.
			if (elementTail.Length == 0)
				marshalers.Add(elementId, new BooleanArgumentMarshaler());
			else
				if (elementTail.Equals("*"))
				marshalers.Add(elementId, new StringArgumentMarshaler());
			else
				if (elementTail.Equals("#"))
				marshalers.Add(elementId, new IntegerArgumentMarshaler());
			else
				if (elementTail.Equals("##"))
				marshalers.Add(elementId, new DoubleArgumentMarshaler());
			else throw new ArgsException(ErrorCode.INVALID_ARGUMENT_FORMAT, elementId, elementTail);
		}

        public static void validateSchemaElementId(Char elementId)
		{
            // Char.IsLetter also accepts non-ASCII letters, but it rejects digits and punctuation.
            if (!Char.IsLetter(elementId))
                throw new ArgsException(ErrorCode.INVALID_ARGUMENT_NAME, elementId, null);
        }

		/// <summary>
		/// An argument that starts with "/" is read as a group of option letters. The first
		/// argument without "/" stops parsing, and the iterator is stepped back so that this
		/// argument is not counted as consumed.
		/// </summary>
		private void parseArgumentStrings(String[] args)
		{
			currentArgument = new ListIterator (args);
			while (currentArgument.HasNext)
			{
				String s_argument = (String) currentArgument.Next();
				if (s_argument.StartsWith ("/"))
					parseArgumentCharacters (s_argument.Substring(1));
				else
				{
                    // Example with ["/a","file"]: the iterator is at index 1 ("file"), so Previous
                    // moves it to 0 and nextArgument returns 1. If "file" is at index 0, there is
                    // no previous element, so a fresh iterator is created at -1 and nextArgument
                    // returns 0.
                    if (currentArgument.HasPrevious)
                        currentArgument.Previous();
                    else
                        currentArgument = new ListIterator (args);
                    break;
				}
			}
		}

		private void parseArgumentCharacters(String argChars)
		{
            // With "/sn x 5" and schema "s*,n#", s takes "x" and n takes "5", because each letter
            // reads in turn from the same iterator.
            foreach (char c in argChars)
            {
                char argChar = c;
                
                parseArgumentCharacter(argChar);
            }
		}

		private void parseArgumentCharacter(char argChar)
		{
			if (!marshalers.ContainsKey(argChar))
				throw new ArgsException(ErrorCode.UNEXPECTED_ARGUMENT, argChar, null);

			ArgumentMarshalerInterface am = marshalers[argChar];
			// The letter is recorded before its value is read, so it is already in argsFound when
			// set throws.
			argsFound.Add(argChar);
			try
			{
				am.set = currentArgument;
			} 
			catch (ArgsException e)
			{
				// The exception is tagged with the letter before it is rethrown, because the
				// marshaler itself does not know which option it serves.
				e.setErrorArgumentId(argChar);
				throw e;
			}
		}

		public Boolean has(char arg)
		{
			return argsFound.Contains (arg);
		}
		
		/// <summary>
		/// This is valid only after parsing. It gives the position in args of the first argument
		/// that was not an option or an option value.
		/// </summary>
		public int nextArgument()
		{
			return currentArgument.NextIndex; 
		}

		/// <summary>
		/// A known letter of another kind returns false rather than throwing, because getValue
		/// checks the marshaler type.
		/// </summary>
		public bool getBoolean(char arg)
		{
			if (marshalers.ContainsKey(arg))
				return BooleanArgumentMarshaler.getValue (marshalers[arg]);
			else
				throw new ArgsException(ErrorCode.INVALID_ARGUMENT_NAME, arg, "");
		}

		public String getString(char arg)
		{
			if (marshalers.ContainsKey(arg))
				return StringArgumentMarshaler.getValue(marshalers[arg]);
			else
				throw new ArgsException(ErrorCode.INVALID_ARGUMENT_NAME, arg, "");
		}

		/// <summary>
		/// Unlike getBoolean and getString, an unknown letter goes straight to the dictionary
		/// indexer, which throws KeyNotFoundException.
		/// </summary>
		public Int32 getInt(char arg)
		{
			return IntegerArgumentMarshaler.getValue(marshalers[arg]);
		}
    
		public double getDouble(char arg)
		{
			return DoubleArgumentMarshaler.getValue(marshalers[arg]);
		}
	}

	/// <summary>
	/// Walks a copied list of objects, with a cursor that starts before the first element.
	/// </summary>
	public sealed class ListIterator : IListIterator
	{
		/// <summary>
		/// A value of -1 means nothing has been returned yet. Otherwise it is the index of the
		/// element returned last.
		/// </summary>
		private Int32 currentIndex;

		private List<Object> internalListe; 

		public ListIterator(System.Object[] ar)
		{
			currentIndex   = -1 ;
			
			internalListe = new List<object>();

			// The array's elements are copied into a new list, so later changes to the array are
			// not seen.
			foreach (System.Object elem in ar)
			{
				internalListe.Add (elem); 
			}

		}

		bool IListIterator.HasPrevious
		{
			get { return _HasPrevious ; }
		}

		/// <summary>
		/// This is false at index 0, so Previous can never move the cursor back to -1.
		/// </summary>
		private Boolean _HasPrevious
		{
			get { return (currentIndex > 0); }
		}

		bool IListIterator.HasNext
		{
			get { return _HasNext ; }
		}

		/// <summary>
		/// Example: with 2 elements, this is true at -1 and 0 and false at 1.
		/// </summary>
		private Boolean _HasNext
		{
			get { return (currentIndex < internalListe.Count - 1 ); }
		}

		/// <summary>
		/// This is the index that the next call to Next would return; Args.nextArgument exposes it.
		/// </summary>
		Int32 IListIterator.NextIndex
		{
			get { return (currentIndex + 1); }
		}

		Int32 IListIterator.PreviousIndex
		{
			get { return (currentIndex - 1); }
		}

		Object IListIterator.Next()
		{
			if (_HasNext)
			{
				currentIndex ++;

				return internalListe[currentIndex]; 
			}
			else
			{
				throw new NoSuchElementException();
			}
		}

		/// <summary>
		/// This moves the cursor back and returns the element now under it, which is the one before
		/// the element last returned.
		/// </summary>
		Object IListIterator.Previous()
		{
			if (_HasPrevious)
			{
                currentIndex--;

                return internalListe[currentIndex];
			}
			else
			{
				throw new NoSuchElementException();
			}
		}

	}

    public sealed class NoSuchElementException : System.Exception
    { }

    /// <summary>
    /// Holds an option whose value is the next argument, parsed as Double; its field is named
    /// intValue but holds a Double.
    /// </summary>
    public sealed class DoubleArgumentMarshaler : ArgumentMarshalerInterface
    {

        private Double intValue = 0;

        public DoubleArgumentMarshaler()
        { }

        public static Double getValue(ArgumentMarshalerInterface am)
        {
            if (am != null && am.GetType().Name == "DoubleArgumentMarshaler")
                return ((DoubleArgumentMarshaler)am).intValue;
            else
                return 0;
        }

        IListIterator ArgumentMarshalerInterface.set
        {
            set
            {
                String parameter = null; 
                try
                {
                    parameter = (String)value.Next();
                }
				catch
				{
                    throw new ArgsException(ErrorCode.MISSING_DOUBLE);
                }
                // Double.TryParse with no culture argument uses the current culture, so whether
                // "1,3" parses depends on the system settings.
                if (!Double.TryParse(parameter, out intValue))
                {
					throw new ArgsException(ErrorCode.INVALID_DOUBLE, parameter); 
                }
            }
        }
    }

}

namespace PelroTro
{
	/// <summary>
	/// The private constructor means the class is used only through its static member.
	/// </summary>
	public sealed class FM_LogWriter
	{
		private FM_LogWriter()
		{}

		/// <summary>
		/// The body is empty, so all arguments are accepted and nothing is written.
		/// </summary>
		public static void Write(object message, String category, Int32 priority, Int32 eventid, LogEventType severity)
		{}

	}
}

namespace PelroTro
{
	/// <summary>
	/// Basisklasse: FMException
	/// </summary>

	#region FM_BasisException

	public abstract class FM_BasisException : System.Exception
	{
		public FM_BasisException(string subsystem, LogEventType type, string message)
			: base (message)
		{
			Initialize(subsystem, type);
		}

		public FM_BasisException(string subsystem, LogEventType type, string message, Exception innerException)
            : base (message, innerException)
		{
			Initialize(subsystem, type);
		}

		private void Initialize(string subsystem, LogEventType type)
		{
			// A null subsystem is stored as "None", so ToString never shows an empty SubSystem for
			// null.
			if (subsystem == null)
			{
				SubSystem = "None";
			}
			else
			{
				SubSystem = subsystem;
			}
				Type = type;
			}

		//SubSystem_
		public String SubSystem { get; set; }

		//Type_
		public LogEventType Type { get; set; }

		/// <summary>
		/// The subsystem and event type are placed before the standard exception text, which still
		/// includes the message and stack trace.
		/// </summary>
		public override String ToString()
		{
			return "SubSystem: " + SubSystem + " Message type: " + Type.ToString() + "\r\n" + base.ToString();
		}
	}

	#endregion
}
