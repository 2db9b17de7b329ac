/*
 * Tests ListPerson without any form: deleting by index keeps the count in step, and the gender
 * code drives both the gender word and the description text. The assembly attribute stops the test
 * classes from running in parallel, so the window tests never run at the same time.
 */
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GarnoNo.Tests
{
	public class PersonRulesTests
	{
		[Fact]
		public void listPersonKeepsItsCountInStepAndIgnoresANegativeIndex()
		{
			ListPerson list = new ListPerson();
			list.addPerson(false, "John", "Public", 1, 38, "Sales");
			list.addPerson(true, "Mary", "Bach", 2, 26, "Office");
			list.deletePerson(-1);
			Assert.Equal(2, list.getNumberOfPersons());
			list.deletePerson(0);
			Assert.Equal(1, list.getNumberOfPersons());
			Assert.Equal("Mary", list.getPersonFirstName(0));
			// With one person left, index 1 equals the count, so it throws and the count stays at
			// one.
			Assert.Throws<System.ArgumentOutOfRangeException>(() => list.deletePerson(1));
			Assert.Equal(1, list.getNumberOfPersons());
		}

		[Fact]
		public void genderIsMaleForOneOnlyAndNamedInTheTextForOneAndTwoOnly()
		{
			ListPerson list = new ListPerson();
			list.addPerson(false, "John", "Public", 1, 38, "Sales");
			list.addPerson(false, "Mary", "Bach", 2, 26, "Sales");
			list.addPerson(false, "Kim", "Lee", 3, 30, "Office");
			Assert.Equal(new[] { "male", "female", "female" }, new[] { list.getPersonGenderString(0), list.getPersonGenderString(1), list.getPersonGenderString(2) });
			// Code 1 gives male and any other code gives female, yet the text names the gender
			// only for codes 1 and 2; code 3 shows just the age.
			Assert.Equal("John Public (male, 38) Sales", list.getPerson(0));
			Assert.Equal("Mary Bach (female, 26) Sales", list.getPerson(1));
			Assert.Equal("Kim Lee (30) Office", list.getPerson(2));
		}
	}
}
