/*
 * Builds a DataTable of eight sample people for display and can reorder it randomly. The
 * constructor fills a ListPerson first, then copies it row by row into a table whose six columns
 * match the order of the values in each row array. shuffleRows rebuilds the table from a newly
 * shuffled list. setChecked changes only the list, so a toggled flag appears in the IO column
 * after the next shuffleRows.
 */
using System;
using System.Data;

namespace GarnoNo
{
	/// <summary>
	/// Description of PersonDataTable.
	/// </summary>
	class PersonDataTable
	{
		private ListPerson myPersonList;
		private DataTable dt;
		public PersonDataTable()
		{
			myPersonList = new ListPerson();
			fillPersonList();
			dt = new DataTable();
			dt.Columns.Add("IO",typeof(bool));
			dt.Columns.Add("FirstName",typeof(string));
			dt.Columns.Add("LastName",typeof(string));
			dt.Columns.Add("Age",typeof(int));
			dt.Columns.Add("Gender",typeof(string));
			dt.Columns.Add("Department",typeof(string));
			addRows();
		}
		public DataTable getPDT(){
			return dt;
		}
		
		/// <summary>
		/// Appends without clearing, so a second call duplicates every row.
		/// </summary>
		public void addRows(){
			int noOfRows = myPersonList.getNumberOfPersons();
			for(int x=0;x<noOfRows;x++){
				dt.Rows.Add(new object[] {myPersonList.getPersonIsChecked(x), myPersonList.getPersonFirstName(x), myPersonList.getPersonLastName(x), myPersonList.getPersonAge(x), myPersonList.getPersonGenderString(x),myPersonList.getPersonDepartment(x)});
			}
		}
		public void shuffleRows(){
			dt.Clear();
			int noOfRows = myPersonList.getNumberOfPersons();
			// The count read above stays valid because shuffling moves every person into the new
			// list.
			shufflePersonList();
			for(int x=0;x<noOfRows;x++){
				dt.Rows.Add(new object[] {myPersonList.getPersonIsChecked(x), myPersonList.getPersonFirstName(x), myPersonList.getPersonLastName(x), myPersonList.getPersonAge(x), myPersonList.getPersonGenderString(x),myPersonList.getPersonDepartment(x)});
			}
		}
		public void setChecked(int index){
			myPersonList.setPersonIsChecked(index);
		}
		
		public void fillPersonList(){
			myPersonList.addPerson(false, "John", "Public", 1, 38, "Project Management");
			myPersonList.addPerson(false, "Mary", "Bach", 2, 26, "Sales");
			myPersonList.addPerson(false, "Henry", "Rogers", 1, 29, "Support");
			myPersonList.addPerson(false, "Thomas", "Bach", 1, 42, "Development");
			myPersonList.addPerson(false, "Cindy", "Public", 2, 19, "Office");
			myPersonList.addPerson(false, "Hanna", "Perry", 2, 48, "Management");
			myPersonList.addPerson(false, "Will", "Thomas", 1, 32, "Support");
			myPersonList.addPerson(false, "Nicole", "Wallace", 2, 38, "Testing");
		}
		
		/// <summary>
		/// Draws a random position among the people still left, copies that person to the end of a
		/// new list and removes them from the old one, so each person moves exactly once. With 8
		/// people the draws range over 0–7, then 0–6, down to 0. The emptied list is then replaced
		/// by the new one.
		/// </summary>
		public void shufflePersonList(){
			ListPerson myShuffledListPerson = new ListPerson();
			int randomIndex;
			Random random = new Random();
			int listCount = myPersonList.getNumberOfPersons();
			while (listCount > 0) {
				randomIndex = random.Next(listCount);
				myShuffledListPerson.addPerson(myPersonList.getPersonIsChecked(randomIndex),myPersonList.getPersonFirstName(randomIndex),
				                                      myPersonList.getPersonLastName(randomIndex),myPersonList.getPersonGender(randomIndex),
				                                      myPersonList.getPersonAge(randomIndex), myPersonList.getPersonDepartment(randomIndex));
				myPersonList.deletePerson(randomIndex);
				listCount--;
			}
			myPersonList = myShuffledListPerson;							
		}
	}
}
