/*
 * Checks the city census screen and the city, metro line and product records with their lists,
 * setting the shared city list directly instead of reading a file.
 */
using System;
using mine;
using Xunit;

public class OtherVersionTests : Workspace
{
	/// <summary>
	/// Puts city i at slot i, counting from 1, with a population of 100000 times i and the year
	/// 2000 plus i, and hands the count to the census form.
	/// </summary>
	static Unit9.Form1 CensusOf(params string[] names)
	{
		for (int i = 1; i <= names.Length; i++)
		{
			mine.mine.cities[i] = new city();
			mine.mine.cities[i].Initialize(names[i - 1], 100000 * i, 2000 + i);
		}
		return new Unit9.Form1(names.Length);
	}

	[Fact]
	public void CensusCountsTheRecordsOfTheCity()
	{
		var census = CensusOf("Омск", "Тула", "Омск", "Томск", "Омск");
		census.maskedTextBox1.Text = "Омск";
		Assert.Equal(new[] { "Количество проведенных переписей населения в городе Омск равно: 3" },
			Messages(() => census.button1_Click(null, null)));
	}

	[Fact]
	public void CensusReportsAMissingCityAndIgnoresAnEmptyBox()
	{
		var census = CensusOf("Омск", "Тула");
		Assert.Empty(Messages(() => census.button1_Click(null, null)));
		// A lower-case name finds no record, so the city match is case-sensitive.
		census.maskedTextBox1.Text = "омск";
		Assert.Equal(new[] { "Данные не найдены" }, Messages(() => census.button1_Click(null, null)));
	}

	[Fact]
	public void MetrolineClipsItsNameAveragesItsLengthAndComparesAllFiveFields()
	{
		var line = new metroline();
		// The 45-character name is kept as 40, and the average length is 20 / 8 = 2.5.
		line.Initialize(new string('L', 45), 1954, 2, 20, 8);
		Assert.Equal(new string('L', 40), line.Get_name());
		Assert.Equal((1954, 2, 20, 8), (line.Get_year(), line.Get_number(), line.Get_length(), line.Get_count()));
		Assert.Equal(2.5, line.Get_average_length());

		var record = new line_File { name = new string('L', 40), year = 1954, number = 2, length = 20, count = 8 };
		Assert.True(line.Is_equally(record));
		record.count = 9;
		Assert.False(line.Is_equally(record));
	}

	[Fact]
	public void RecordCopiesKeepTheFieldsAndCompareByValueWhileListsCompareBySlot()
	{
		var line = new line_File { name = "Red", year = 1935, number = 1, length = 26, count = 22 };
		Assert.True(line.Clone() == line);
		Assert.True(line.Clone() != new line_File { name = "Red", year = 1935, number = 1, length = 26, count = 21 });
		var city = new City_File { name = new string('A', 3), population = 500, year = 2010 };
		var copy = new City_File();
		copy.CopyFrom(city.CopyNormalized());
		Assert.True(copy == new City_File { name = "AAA", population = 500, year = 2010 });
		Assert.True(copy != new City_File { name = "AAA", population = 500, year = 2011 });

		var cities = new CityList();
		cities[1] = new city();
		cities[CityList.UpperIndex] = new city();
		// City list slots run from 1 to UpperIndex; both 0 and one past the top throw.
		Assert.Throws<IndexOutOfRangeException>(() => cities[0]);
		Assert.Throws<IndexOutOfRangeException>(() => cities[CityList.UpperIndex + 1]);
		var clone = cities.Clone();
		// The clone holds the same objects, so it compares equal; putting a fresh city in slot 1
		// makes the lists differ, even though its fields match the one it replaced.
		Assert.True(clone == cities);
		clone[1] = new city();
		Assert.True(clone != cities);

		var lines = new MetrolineList();
		lines[MetrolineList.UpperIndex] = new metroline();
		Assert.True(lines.Clone() == lines);
		Assert.True(new MetrolineList { [MetrolineList.UpperIndex] = new metroline() } != lines);

		var products = new ProductList();
		products[ProductList.UpperIndex] = new product();
		// The one-based indexer maps slot UpperIndex to element UpperIndex minus 1 of
		// NullBasedArray.
		Assert.Same(products[ProductList.UpperIndex], products.NullBasedArray[ProductList.UpperIndex - 1]);
		Assert.True(products.Clone() == products);
		Assert.True(new ProductList { [1] = new product() } != products);
	}
}
