using System;

namespace mine
{
	/// <summary>
	/// Release date of a product, stored as three numbers.
	/// </summary>
	public struct date
	{
		public int day;
		public int month;
		public int year;

		/// <summary>
		/// A date holds no strings, so it is already complete; kept for the record's Normalize().
		/// </summary>
		public void Normalize()
		{
		}
	}

	/// <summary>
	/// One product record as it is kept in "file.dat".
	/// </summary>
	public struct Product_File
	{
		public string name;
		public date release;
		public string company;
		public int memory;

		/// <summary>
		/// Gives the strings their empty value, like line_File.Normalize.
		/// </summary>
		public void Normalize()
		{
			if (name == null) name = "";
			if (company == null) company = "";
			release.Normalize();
		}

		/// <summary>
		/// Copies every field into a new record, like line_File.Clone.
		/// </summary>
		public Product_File Clone()
		{
			Product_File Buffer = new Product_File();
			Buffer.Normalize();
			Buffer.name = name;
			Buffer.release = release;
			Buffer.company = company;
			Buffer.memory = memory;
			return Buffer;
		}
	}

	public class product
	{
		internal string name;
		internal date release;
		internal string company;
		internal int memory;

		public void Initialize(string n, date r, string c, int m)
		{
			name = n;
			release = r;
			company = c;
			memory = m;
		}

		public string Get_name() => name;

		public date Get_release_date() => release;

		public string Get_company_name() => company;

		public int Get_memory() => memory;

		/// <summary>
		/// True when the product runs in k GB of RAM.
		/// </summary>
		public bool Is_enough_memory(int k) => memory <= k;

		/// <summary>
		/// True for a product of this developer released from year first to year last inclusive.
		/// </summary>
		public bool Is_released_in_period(string developer, int first, int last) =>
			company == developer && first <= release.year && release.year <= last;

		/// <summary>
		/// Same name, date, developer and memory.
		/// </summary>
		public bool Is_equally(Product_File p) =>
			name == p.name && release.day == p.release.day && release.month == p.release.month &&
			release.year == p.release.year && company == p.company && memory == p.memory;
	}

	/// <summary>
	/// The unit's globals: the record file, the products read from it and the city records.
	/// </summary>
	public static class mine
	{
		public static PABCSystem.TypedFile f = new PABCSystem.TypedFile(typeof(Product_File));
		public static ProductList products = new ProductList();
		public static CityList cities = new CityList();

		/// <summary>
		/// Opens "file.dat", reads every record into products from position 1, closes the file and
		/// returns the number of records.
		/// </summary>
		public static int input()
		{
			Product_File buffer = new Product_File();
			buffer.Normalize();
			PABCSystem.PABCSystem.Assign(f, "file.dat");
			PABCSystem.PABCSystem.Reset(f);
			int n = PABCSystem.PABCSystem.FileSize(f);
			for (int i = 1; i <= n; i++)
			{
				PABCSystem.PABCSystem.Read(f, ref buffer);
				products[i] = new product();
				products[i].Initialize(buffer.name, buffer.release, buffer.company, buffer.memory);
			}
			PABCSystem.PABCSystem.CloseFile(f);
			return n;
		}
	}
}
