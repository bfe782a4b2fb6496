/*
 * Turns two names into a random-flavoured match percentage and then into verdict text built from
 * phrase lists grouped in bands of ten, with 100 and 0 as their own bands. Init fills the lists.
 * ProcentValue scores each name from a per-character table plus random noise, and
 * FinalProcentValue folds the two scores into 1..100. GetString_On_Step1 and GetResultMessage map
 * a percentage to its band and draw one random phrase from that band's list. The
 * my50procentCorrection flag is state shared between calls: GetCharValue sets it when it sees a
 * space and ProcentValue uses it up. Init must run before either text method, because drawing from
 * an empty list throws.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class celebLib 
{
	/// <summary>
	/// Set by GetCharValue when it meets a space, and read and cleared by ProcentValue only when a
	/// score is below 50. It lives on the instance, so an unused flag carries over. A space in the
	/// first name can lift the second name's score, or a later call's score.
	/// </summary>
	bool my50procentCorrection = false;
	
	/// <summary>
	/// Short headline words, one list per band: 100, 90-99, 80-89 and so on down to 10-19, then 1-9
	/// and 0. GetString_On_Step1 draws from these.
	/// </summary>
	List<string> my100step1 = new List<string>();
	List<string> my90step1 = new List<string>();
	List<string> my80step1 = new List<string>();
	List<string> my70step1 = new List<string>();
	List<string> my60step1 = new List<string>();
	List<string> my50step1 = new List<string>();
	List<string> my40step1 = new List<string>();
	List<string> my30step1 = new List<string>();
	List<string> my20step1 = new List<string>();
	List<string> my10step1 = new List<string>();
	List<string> my1step1 = new List<string>();
	List<string> my0step1 = new List<string>();

	/// <summary>
	/// Clauses that GetResultMessage appends straight after "Name1 and Name2 ". They use the same
	/// bands as the step-one lists.
	/// </summary>
	List<string> my100step2 = new List<string>();
	List<string> my90step2 = new List<string>();
	List<string> my80step2 = new List<string>();
	List<string> my70step2 = new List<string>();
	List<string> my60step2 = new List<string>();
	List<string> my50step2 = new List<string>();
	List<string> my40step2 = new List<string>();
	List<string> my30step2 = new List<string>();
	List<string> my20step2 = new List<string>();
	List<string> my10step2 = new List<string>();
	List<string> my1step2 = new List<string>();
	List<string> my0step2 = new List<string>();

	/// <summary>
	/// Follow-up sentences that GetResultMessage appends after ". ", read for percentages from 10
	/// to 99.
	/// </summary>
	List<string> my100step3 = new List<string>();
	List<string> my90step3 = new List<string>();
	List<string> my80step3 = new List<string>();
	List<string> my70step3 = new List<string>();
	List<string> my60step3 = new List<string>();
	List<string> my50step3 = new List<string>();
	List<string> my40step3 = new List<string>();
	List<string> my30step3 = new List<string>();
	List<string> my20step3 = new List<string>();
	List<string> my10step3 = new List<string>();
	List<string> my1step3 = new List<string>();
	List<string> my0step3 = new List<string>();

	/// <summary>
	/// Lead-in phrases placed after "If you grow old together". This list has no bands and is
	/// shared by every percentage from 20 to 99.
	/// </summary>
	List<string> myStep4 = new List<string>();
	/// <summary>
	/// Occupation pool. GetResultMessage draws from it twice on its own for each message, so both
	/// names can get the same job.
	/// </summary>
	List<string> myStep5 = new List<string>();

	/// <summary>
	/// Count words that open the "Together you will have" part. That part only exists from 20 up,
	/// so the bands stop at 20.
	/// </summary>
	List<string> my100step6 = new List<string>();
	List<string> my90step6 = new List<string>();
	List<string> my80step6 = new List<string>();
	List<string> my70step6 = new List<string>();
	List<string> my60step6 = new List<string>();
	List<string> my50step6 = new List<string>();
	List<string> my40step6 = new List<string>();
	List<string> my30step6 = new List<string>();
	List<string> my20step6 = new List<string>();

	/// <summary>
	/// Nouns that follow the count word. Repeated entries weight the draw toward that noun.
	/// </summary>
	List<string> my100step7 = new List<string>();
	List<string> my90step7 = new List<string>();
	List<string> my80step7 = new List<string>();
	List<string> my70step7 = new List<string>();
	List<string> my60step7 = new List<string>();
	List<string> my50step7 = new List<string>();
	List<string> my40step7 = new List<string>();
	List<string> my30step7 = new List<string>();
	List<string> my20step7 = new List<string>();

	/// <summary>
	/// Items placed after "and one ", so each entry is a singular noun phrase.
	/// </summary>
	List<string> my100step8 = new List<string>();
	List<string> my90step8 = new List<string>();
	List<string> my80step8 = new List<string>();
	List<string> my70step8 = new List<string>();
	List<string> my60step8 = new List<string>();
	List<string> my50step8 = new List<string>();
	List<string> my40step8 = new List<string>();
	List<string> my30step8 = new List<string>();
	List<string> my20step8 = new List<string>();

	/// <summary>
	/// Fills every phrase list by appending to it. A second call appends everything again, which
	/// doubles each list but keeps the same relative odds. Only the text methods need this;
	/// ProcentValue and FinalProcentValue read no lists.
	/// </summary>
	public void Init()
	{
		Init_Step_1();
		Init_Step_2();
		Init_Step_3();
		Init_Step_4();
		Init_Step_5();
		Init_Step_6();
		Init_Step_7();
		Init_Step_8();
	}

	/// <summary>
	/// The 80 and 70 lists are identical, so those two bands give the same headlines. In the 10
	/// list "Unlikely" appears twice, so it comes up on 2 of 5 draws.
	/// </summary>
	private void Init_Step_1()
	{
		my100step1.Add("Wow");
		my100step1.Add("Sensational");
		my100step1.Add("Outstanding");
		my100step1.Add("Perfect");
		my100step1.Add("Fantastic");
		my100step1.Add("Exquisite");

		my90step1.Add("Great match");
		my90step1.Add("Fantastic");
		my90step1.Add("Green light");
		my90step1.Add("Goosebumby");
		my90step1.Add("Magnificent");
		my90step1.Add("Superb");

		my80step1.Add("Do it!");
		my80step1.Add("Lovely");
		my80step1.Add("Wonderful");
		my80step1.Add("Stable");
		my80step1.Add("Steady");
		my80step1.Add("Sure thing");

		my70step1.Add("Do it!");
		my70step1.Add("Lovely");
		my70step1.Add("Wonderful");
		my70step1.Add("Stable");
		my70step1.Add("Steady");
		my70step1.Add("Sure thing");

		my60step1.Add("Lovely");
		my60step1.Add("Go for it");
		my60step1.Add("Do it");
		my60step1.Add("Not bad");
		my60step1.Add("Steady");

		my50step1.Add("Well maybe");
		my50step1.Add("Not bad");
		my50step1.Add("Try it");
		my50step1.Add("Go for it");
		my50step1.Add("Worth a try");

		my40step1.Add("Well maybe");
		my40step1.Add("Not bad");
		my40step1.Add("Decent");
		my40step1.Add("Doable");
		my40step1.Add("Worth a try");

		my30step1.Add("Doubtful");
		my30step1.Add("Disturbing");
		my30step1.Add("Unsuitable");
		my30step1.Add("Decent");

		my20step1.Add("Doubtful");
		my20step1.Add("Disturbing");
		my20step1.Add("Inappropriate");
		my20step1.Add("Probably not");
		my20step1.Add("Maybe not");

		my10step1.Add("Doubtful");
		my10step1.Add("Unlikely");
		my10step1.Add("Probably not");
		my10step1.Add("Unlikely");
		my10step1.Add("Just wrong");

		my1step1.Add("Seriously?");
		my1step1.Add("Let's not");
		my1step1.Add("Forget it");
		my1step1.Add("No!");
		my1step1.Add("Not likely");

		my0step1.Add("Bummer");
		my0step1.Add("Forget it");
		my0step1.Add("Mismatch");
		my0step1.Add("No!");
		my0step1.Add("Split up!");
	}

	/// <summary>
	/// Bands 100 and 0 hold a single entry each, so their clause is always the same.
	/// </summary>
	private void Init_Step_2()
	{
		my100step2.Add("should go for it! There's that special somebody out there for everyone. And you have definitely found your match");

		my90step2.Add("will have a great future together");
		my90step2.Add("have great potential");
		my90step2.Add("are going to make it");
		my90step2.Add("have a magnificent chance");
		my90step2.Add("are a great match");

		my80step2.Add("match quite nicely");
		my80step2.Add("are not a bad match att all");
		my80step2.Add("have a good chance");
		my80step2.Add("are a steady match");
		my80step2.Add("could have a great future together");

		my70step2.Add("match quite nicely");
		my70step2.Add("are not a bad match att all");
		my70step2.Add("have a good chance");
		my70step2.Add("are a steady match");
		my70step2.Add("could have a great future together");

		my60step2.Add("could work in a relationship");
		my60step2.Add("has a reasonable chance");
		my60step2.Add("are a quite good match");
		my60step2.Add("sounds doable");
		my60step2.Add("could possibly work it out");

		my50step2.Add("could work in a relationship");
		my50step2.Add("has a reasonable chance");
		my50step2.Add("could possibly work it out");
		my50step2.Add("could last as a couple");
		my50step2.Add("could maybe work it out");

		my40step2.Add("have small chances to succeed");
		my40step2.Add("are a risky match");
		my40step2.Add("will maybe, just maybe work it out");
		my40step2.Add("could maybe last as a couple. For a while");
		my40step2.Add("have a small chance of making it");

		my30step2.Add("have small chances to succeed");
		my30step2.Add("as a couple sounds unstable");
		my30step2.Add("are a risky match");
		my30step2.Add("will have some problems together");
		my30step2.Add("will have big challenges");

		my20step2.Add("as a couple is dangerous");
		my20step2.Add("as a couple sounds unsuitable");
		my20step2.Add("as a couple is doubtful");
		my20step2.Add("doesn't sound doable");
		my20step2.Add("will face huge challenges");

		my10step2.Add("as a couple is unlikely");
		my10step2.Add("as a couple is very doubtful");
		my10step2.Add("together, smells like danger");
		my10step2.Add("sounds dangerous");
		my10step2.Add("will have many problems together");

		my1step2.Add("will definitely not cut it as a couple");
		my1step2.Add("as a couple could never work");
		my1step2.Add("have no future together");
		my1step2.Add("will never hit it off");
		my1step2.Add("have no potential as a couple");

		my0step2.Add("should not even think about it! It will be a total disaster for you and everyone around you");
	}

	/// <summary>
	/// Entries for 20-99 carry no final period because GetResultMessage goes on with ". If you grow
	/// old together". The 10 band entries end in their own period because nothing follows them for
	/// 10-19.
	/// </summary>
	private void Init_Step_3()
	{
		my100step3.Add(""); // Ingen text

		my90step3.Add("It will be lots of love in your life");
		my90step3.Add("There will be great sex in your life");
		my90step3.Add("You'll have a happy life together");

		my80step3.Add("It will be lots of love in your life");
		my80step3.Add("There will be great sex in your life");
		my80step3.Add("You'll have a happy life together");

		my70step3.Add("It will be a loving relationship");
		my70step3.Add("There will be quite good sex in your life");
		my70step3.Add("There'll be lots of good moments");

		my60step3.Add("It will be a loving relationship");
		my60step3.Add("There will be quite good sex in your life");
		my60step3.Add("There'll be lots of good moments");

		my50step3.Add("It can be good relationship");
		my50step3.Add("There will be quite good sex in your life");
		my50step3.Add("There could be issues for a while");

		my40step3.Add("It can be good relationship");
		my40step3.Add("There will be little sex in your life");
		my40step3.Add("There could be issues for a while");
		my40step3.Add("There could be some fighting between you");

		my30step3.Add("There will be little or no sex in your life");
		my30step3.Add("There will be issues");
		my30step3.Add("There will be some fighting between you");
	
		my20step3.Add("There will be little or no sex in your life");
		my20step3.Add("There will be loads of issues");
		my20step3.Add("There will be lots of fights between you");

		my10step3.Add("There will be no sex at all in your life.");
		my10step3.Add("There will be loads of issues.");
		my10step3.Add("There will be lots of fights between you.");

		my1step3.Add(""); // Ingen text
		my0step3.Add(""); // Ingen text
	}

	/// <summary>
	/// Each entry is followed by a space and the first name, giving text such as "it is likely
	/// Name1 will be a pilot".
	/// </summary>
	private void Init_Step_4()
	{
		myStep4.Add("it is certain");
		myStep4.Add("it is very likely");
		myStep4.Add("it is likely");
		myStep4.Add("there is a big risk");
		myStep4.Add("there are good chances");
		myStep4.Add("these are low chances");
		myStep4.Add("it will be hard for you if");
	}

	/// <summary>
	/// Each draw is uniform over the 44 entries.
	/// </summary>
	private void Init_Step_5()
	{
		myStep5.Add("a Go Go dancer");
		myStep5.Add("a stripper");
		myStep5.Add("a lap dancer");
		myStep5.Add("an accountant");
		myStep5.Add("a fire fighter");
		myStep5.Add("a politician");
		myStep5.Add("a police officer");
		myStep5.Add("a pilot");
		myStep5.Add("a barman");
		myStep5.Add("a grocey dealer");
		myStep5.Add("a drug dealer");
		myStep5.Add("a Dot Com Millionaire");
		myStep5.Add("a stockbroker");
		myStep5.Add("a babysitter");
		myStep5.Add("a teacher");
		myStep5.Add("a chef");
		myStep5.Add("a ninja");
		myStep5.Add("a samurai");
		myStep5.Add("a MMA champion");
		myStep5.Add("a football pro");
		myStep5.Add("a biologist");
		myStep5.Add("a baker");
		myStep5.Add("an architect");
		myStep5.Add("a carpenter");
		myStep5.Add("a journalist");
		myStep5.Add("a librarian");
		myStep5.Add("a prosecutor");
		myStep5.Add("an actor");
		myStep5.Add("a fisherman");
		myStep5.Add("a soldier");
		myStep5.Add("a CEO");
		myStep5.Add("a CFO");
		myStep5.Add("a designer");
		myStep5.Add("a programmer");
		myStep5.Add("a adult movie star");
		myStep5.Add("an intern for Ben Afflek");
		myStep5.Add("a codemonkey");
		myStep5.Add("a astronaut");
		myStep5.Add("a race car driver");
		myStep5.Add("a professional hobo");
		myStep5.Add("a professional chess plater");
		myStep5.Add("a professional gamer");
		myStep5.Add("a professional specialist of stuff");
		myStep5.Add("a professional hot dog eater");
	}

	/// <summary>
	/// The 30 band includes "no", so one draw in three reads "no" followed by a noun. The 20 band
	/// holds only "no", giving for example "no dogs".
	/// </summary>
	private void Init_Step_6()
	{
		my100step6.Add("one or more");
		my100step6.Add("two");
		my100step6.Add("three");
		my100step6.Add("four");
		my100step6.Add("five");
		my100step6.Add("six");
		my100step6.Add("seven");
		my100step6.Add("eight");

		my90step6.Add("one or more");
		my90step6.Add("two");
		my90step6.Add("three");
		my90step6.Add("four");
		my90step6.Add("five");
		my90step6.Add("six");
		my90step6.Add("seven");

		my80step6.Add("one or more");
		my80step6.Add("two");
		my80step6.Add("three");
		my80step6.Add("four");
		my80step6.Add("five");

		my70step6.Add("one or more");
		my70step6.Add("two");
		my70step6.Add("three");
		my70step6.Add("four");
		my70step6.Add("five");
		
		my60step6.Add("one or more");
		my60step6.Add("two");
		my60step6.Add("three");
		my60step6.Add("four");

		my50step6.Add("one or more");
		my50step6.Add("two");
		my50step6.Add("three");

		my40step6.Add("one or more");
		my40step6.Add("two");

		my30step6.Add("one or more");
		my30step6.Add("two");
		my30step6.Add("no");

		my20step6.Add("no");
	}

	/// <summary>
	/// Repetition sets the odds. In the 90 band, "kids" is 5 of 6 entries, about 83 percent. The
	/// 100 band always gives "kids".
	/// </summary>
	private void Init_Step_7()
	{
		my100step7.Add("kids");

		my90step7.Add("kids");
		my90step7.Add("kids");
		my90step7.Add("kids");
		my90step7.Add("kids");
		my90step7.Add("kids");
		my90step7.Add("dogs");

		my80step7.Add("kids");
		my80step7.Add("kids");
		my80step7.Add("kids");
		my80step7.Add("kids");
		my80step7.Add("dogs");
		my80step7.Add("dogs");

		my70step7.Add("kids");
		my70step7.Add("kids");
		my70step7.Add("kids");
		my70step7.Add("kids");
		my70step7.Add("cats");
		my70step7.Add("dogs");

		my60step7.Add("kids");
		my60step7.Add("kids");
		my60step7.Add("kids");
		my60step7.Add("cats");
		my60step7.Add("cats");
		my60step7.Add("dogs");

		my50step7.Add("kids");
		my50step7.Add("kids");
		my50step7.Add("kids");
		my50step7.Add("cats");
		my50step7.Add("dogs");
		my50step7.Add("dogs");

		my40step7.Add("kids");
		my40step7.Add("kids");
		my40step7.Add("dogs");
		my40step7.Add("cats");


		my30step7.Add("kids");
		my30step7.Add("dogs");
		my30step7.Add("cats");

		my20step7.Add("dogs");
		my20step7.Add("cats");
	}

	/// <summary>
	/// Band lists differ in length, from 5 entries in the 70 band to 16 in the 20 band, so each
	/// item's chance depends on its band.
	/// </summary>
	private void Init_Step_8()
	{
		my100step8.Add("cat");
		my100step8.Add("dog");
		my100step8.Add("fish tank");
		my100step8.Add("nanny");
		my100step8.Add("castle");
		my100step8.Add("island");

		my90step8.Add("cat");
		my90step8.Add("car");
		my90step8.Add("helicopter");
		my90step8.Add("train");
		my90step8.Add("expensive painting");
		my90step8.Add("secret");

		my80step8.Add("cat");
		my80step8.Add("car");
		my80step8.Add("fish tank");
		my80step8.Add("box of toys");
		my80step8.Add("robot");
		my80step8.Add("vintage comic book collection");

		my70step8.Add("car");
		my70step8.Add("fish tank");
		my70step8.Add("box of toys");
		my70step8.Add("robot");
		my70step8.Add("comic book collection");

		my60step8.Add("car");
		my60step8.Add("fish tank");
		my60step8.Add("hot air baloon");
		my60step8.Add("big nasty secret");
		my60step8.Add("hidden cellar");

		my50step8.Add("car");
		my50step8.Add("fish tank");
		my50step8.Add("catfish");
		my50step8.Add("pond");
		my50step8.Add("big argument about kids");
		my50step8.Add("big argument about the inlaws");
		my50step8.Add("bigscreen TV");

		my40step8.Add("car");
		my40step8.Add("fish tank");
		my40step8.Add("big argument about kids");
		my40step8.Add("big argument about neighbours");
		my40step8.Add("big treehouse obsession");
		my40step8.Add("big candy obsession");
		my40step8.Add("big bacon problem");
		my40step8.Add("big Rebecca Black obsession");

		my30step8.Add("lover");
		my30step8.Add("hidden dungeon");
		my30step8.Add("imaginary lover");
		my30step8.Add("imaginary kid");
		my30step8.Add("fish tank");
		my30step8.Add("gay lover");
		my30step8.Add("wannabe gay lover");
		my30step8.Add("big problem");
		my30step8.Add("crazy neighbour");

		my20step8.Add("lover");
		my20step8.Add("fish tank");
		my20step8.Add("gay lover");
		my20step8.Add("problem");
		my20step8.Add("big problem");
		my20step8.Add("huge problem");
		my20step8.Add("imaginary kid");
		my20step8.Add("wannabe gay lover");
		my20step8.Add("crazy neighbour");
		my20step8.Add("serious illness");
		my20step8.Add("affliction");
		my20step8.Add("addiction to candy");
		my20step8.Add("addiction to trees");
		my20step8.Add("addiction to oxygen");
		my20step8.Add("addiction to cakes");
		my20step8.Add("addiction to Facebook");
	}

	/// <summary>
	/// Each name scores 1..100, so the sum is 2..200. A single fold brings it back into 1..100. For
	/// example, 70+60=130 becomes 30, 50+50 stays 100, and 100+100=200 becomes 100. Name1 is scored
	/// first, so a space flag it leaves unused can lift name2. Both scores involve Random, so the
	/// same pair of names gives a different value on each call.
	/// </summary>
	public int FinalProcentValue(string aName1, string aName2)
	{
		// The order matters because ProcentValue reads and clears the shared flag.
		int  myProcentValue1 = ProcentValue(aName1);
		int  myProcentValue2 = ProcentValue(aName2);

		// A sum of 101 gives 1, so this method never returns 0.
		return ProcentValueCorrection(myProcentValue1 + myProcentValue2);
	}

	/// <summary>
	/// Scores one name from 1 to 100. It sums the table values of the odd-index characters, trims
	/// that sum by a random fraction, then adds it to or subtracts it from a random base of 0..99.
	/// After that it folds values over 100, may add 50 for a space, and sets a floor of 1. An empty
	/// name leaves the sum at 0, so the result is just the random base, raised to at least 1. A
	/// null name throws at aName.Length.
	/// </summary>
	public int ProcentValue(string aName)
	{
		int myTotal = 0;
		int myHalfTotal = 0;

		// The loop advances two characters per pass. Even-index characters go into myTotal, and
		// odd-index characters go into myHalfTotal through the i+1 check, so the last character
		// of an odd-length name never feeds myHalfTotal.
		for(int i = 0; i < aName.Length; i += 2)
		{
			myTotal += GetCharValue(aName[i]);

			if (i+1 < aName.Length)
			{
				myHalfTotal += GetCharValue(aName[i+1]);
			}
		}

		// Random.Range with int arguments excludes the maximum, so the divisor is 1, 2 or 3. For
		// myHalfTotal 130 this gives 130-130=0, 130-65=65 or 130-43=87. Integer division
		// truncates, so a divisor of 3 keeps a little more than two thirds.
		int myHalfTotalProcent = myHalfTotal - (myHalfTotal / UnityEngine.Random.Range(1, 4));
		// The random base runs from 0 to 99, because 100 is excluded.
		int myCorrection = UnityEngine.Random.Range(0, 100);
		
		// Range(0, 2) yields 0 or 1, an even coin flip between raising and lowering the base.
		if (UnityEngine.Random.Range(0, 2) == 0)
		{
			myCorrection += myHalfTotalProcent;
		}
		else
		{
			myCorrection -= myHalfTotalProcent;
		}

		
		// Each pass removes 100 once, and exactly 100 is left alone. Adding can reach several
		// hundred: 386 goes to 286, then 186, then 86. The subtract branch can go far below zero,
		// and the loop leaves such values as they are.
		while (myCorrection > 100)
		{
			myCorrection = ProcentValueCorrection(myCorrection);
		}

		// This fires only if a space was seen in this name or in an earlier, unused scan. It adds
		// 50 once and clears the flag, so 0..49 becomes 50..99. A negative score such as -80
		// becomes -30 and is then raised to 1 below. A score of 50 or more leaves the flag set for
		// the next call.
		if (myCorrection < 50 && my50procentCorrection)
		{
			myCorrection += 50;
			my50procentCorrection = false;
		}

		// This floor is why the subtract branch never returns zero or a negative score.
		if (myCorrection < 1)
		{
			myCorrection = 1;
		}

		return myCorrection;
	}
	
	/// <summary>
	/// Subtracts 100 at most once, and only above 100. Values 101..200 map to 1..100, and 100 or
	/// less pass through unchanged. Larger inputs need repeated calls, as in the while loop in
	/// ProcentValue.
	/// </summary>
	int ProcentValueCorrection(int aValue)
	{
		if (aValue > 100)
		{
			aValue -= 100;
		}

		return aValue;
	}

	/// <summary>
	/// A fixed, case-sensitive table for the 52 ASCII letters, with a separate value for each case.
	/// Every other character returns 0, including digits, accented letters, punctuation and the
	/// space.
	/// </summary>
	public int GetCharValue(char aChar)
	{
		if (aChar == 'a')
			return 5;
		if (aChar == 'b')
			return 37;
		if (aChar == 'c')
			return 61;
		if (aChar == 'd')
			return 77;
		if (aChar == 'e')
			return 25;
		if (aChar == 'f')
			return 33;
		if (aChar == 'g')
			return 85;
		if (aChar == 'h')
			return 65;
		if (aChar == 'i')
			return 45;
		if (aChar == 'j')
			return 49;
		if (aChar == 'k')
			return 73;
		if (aChar == 'l')
			return 53;
		if (aChar == 'm')
			return 13;
		if (aChar == 'n')
			return 81;
		if (aChar == 'o')
			return 29;
		if (aChar == 'p')
			return 17;
		if (aChar == 'q')
			return 69;
		if (aChar == 'r')
			return 41;
		if (aChar == 's')
			return 9;
		if (aChar == 't')
			return 21;
		if (aChar == 'u')
			return 93;
		if (aChar == 'v')
			return 57;
		if (aChar == 'w')
			return 97;
		if (aChar == 'x')
			return 100;
		if (aChar == 'y')
			return 89;
		if (aChar == 'z')
			return 90;

		if (aChar == 'A')
			return 13;
		if (aChar == 'B')
			return 77;
		if (aChar == 'C')
			return 125;
		if (aChar == 'D')
			return 157;
		if (aChar == 'E')
			return 53;
		if (aChar == 'F')
			return 69;
		if (aChar == 'G')
			return 173;
		if (aChar == 'H')
			return 133;
		if (aChar == 'I')
			return 93;
		if (aChar == 'J')
			return 101;
		if (aChar == 'K')
			return 149;
		if (aChar == 'L')
			return 109;
		if (aChar == 'M')
			return 29;
		if (aChar == 'N')
			return 165;
		if (aChar == 'O')
			return 61;
		if (aChar == 'P')
			return 37;
		if (aChar == 'Q')
			return 141;
		if (aChar == 'R')
			return 85;
		if (aChar == 'S')
			return 21;
		if (aChar == 'T')
			return 45;
		if (aChar == 'U')
			return 189;
		if (aChar == 'V')
			return 117;
		if (aChar == 'W')
			return 197;
		if (aChar == 'X')
			return 203;
		if (aChar == 'Y')
			return 181;
		if (aChar == 'Z')
			return 183;

		// This side effect is the only link between a name's text and the +50 step. ProcentValue
		// passes every character here, even-index and odd-index alike, so a space at any position
		// raises the flag.
		if (aChar == ' ')
			my50procentCorrection = true;

		return 0;
	}

	/// <summary>
	/// Maps a percentage to one band and returns a uniform random headline from it. Range(0, Count)
	/// gives an index from 0 to Count-1. Values below 0 or above 100 match no band and fall through
	/// to the "Error" text. If Init has not run, Count is 0, Range returns 0, and indexing the
	/// empty list throws.
	/// </summary>
	public string GetString_On_Step1(int aProcentValue)
	{
		if (aProcentValue == 100)
		{
			return my100step1[UnityEngine.Random.Range(0, my100step1.Count)];
		}
		else if (aProcentValue <= 99 && aProcentValue >= 90)
		{
			return my90step1[UnityEngine.Random.Range(0, my90step1.Count)];
		}
		else if (aProcentValue <= 89 && aProcentValue >= 80)
		{
			return my80step1[UnityEngine.Random.Range(0, my80step1.Count)];
		}
		else if (aProcentValue <= 79 && aProcentValue >= 70)
		{
			return my70step1[UnityEngine.Random.Range(0, my70step1.Count)];
		}
		else if (aProcentValue <= 69 && aProcentValue >= 60)
		{
			return my60step1[UnityEngine.Random.Range(0, my60step1.Count)];
		}
		else if (aProcentValue <= 59 && aProcentValue >= 50)
		{
			return my50step1[UnityEngine.Random.Range(0, my50step1.Count)];
		}
		else if (aProcentValue <= 49 && aProcentValue >= 40)
		{
			return my40step1[UnityEngine.Random.Range(0, my40step1.Count)];
		}
		else if (aProcentValue <= 39 && aProcentValue >= 30)
		{
			return my30step1[UnityEngine.Random.Range(0, my30step1.Count)];
		}
		else if (aProcentValue <= 29 && aProcentValue >= 20)
		{
			return my20step1[UnityEngine.Random.Range(0, my20step1.Count)];
		}
		else if (aProcentValue <= 19 && aProcentValue >= 10)
		{
			return my10step1[UnityEngine.Random.Range(0, my10step1.Count)];
		}
		else if (aProcentValue <= 9 && aProcentValue >= 1)
		{
			return my1step1[UnityEngine.Random.Range(0, my1step1.Count)];
		}
		else if (aProcentValue == 0)
		{
			return my0step1[UnityEngine.Random.Range(0, my0step1.Count)];
		}

		return "Error";
	}
	
	/// <summary>
	/// Builds the message in a fixed order. The names come first, then the step-two clause, then
	/// the step-three sentence for 10-99. For 20-99 a grow-old sentence with two occupations
	/// follows, and for 20 and up a closing sentence with a count, a noun and an item. At 85, for
	/// example, the result reads like "A and B match quite nicely. There will be great sex in your
	/// life. If you grow old together it is likely A will be a pilot and B will be a chef. Together
	/// you will have three kids and one robot."
	/// </summary>
	public string GetResultMessage(int aProcentValue, string aName1, string aName2)
	{
		// The trailing space lets the step-two clause attach directly.
		string myResult = aName1 + " and " + aName2 + " ";

		if (aProcentValue == 100)
		{
			myResult += my100step2[UnityEngine.Random.Range(0, my100step2.Count)];
		}
		if (aProcentValue <= 99 && aProcentValue >= 90)
		{
			myResult += my90step2[UnityEngine.Random.Range(0, my90step2.Count)];
		}
		if (aProcentValue <= 89 && aProcentValue >= 80)
		{
			myResult += my80step2[UnityEngine.Random.Range(0, my80step2.Count)];
		}
		if (aProcentValue <= 79 && aProcentValue >= 70)
		{
			myResult += my70step2[UnityEngine.Random.Range(0, my70step2.Count)];
		}
		if (aProcentValue <= 69 && aProcentValue >= 60)
		{
			myResult += my60step2[UnityEngine.Random.Range(0, my60step2.Count)];
		}
		if (aProcentValue <= 59 && aProcentValue >= 50)
		{
			myResult += my50step2[UnityEngine.Random.Range(0, my50step2.Count)];
		}
		if (aProcentValue <= 49 && aProcentValue >= 40)
		{
			myResult += my40step2[UnityEngine.Random.Range(0, my40step2.Count)];
		}
		if (aProcentValue <= 39 && aProcentValue >= 30)
		{
			myResult += my30step2[UnityEngine.Random.Range(0, my30step2.Count)];
		}
		if (aProcentValue <= 29 && aProcentValue >= 20)
		{
			myResult += my20step2[UnityEngine.Random.Range(0, my20step2.Count)];
		}
		if (aProcentValue <= 19 && aProcentValue >= 10)
		{
			myResult += my10step2[UnityEngine.Random.Range(0, my10step2.Count)];
		}
		if (aProcentValue <= 9 && aProcentValue >= 1)
		{
			myResult += my1step2[UnityEngine.Random.Range(0, my1step2.Count)];
		}
		if (aProcentValue == 0)
		{
			myResult += my0step2[UnityEngine.Random.Range(0, my0step2.Count)];
		}

		// This ends the first sentence for every percentage, including those that get no further
		// text.
		myResult += ". ";

		// Only 10-99 add a second sentence here. At 100, 1-9 and 0, nothing is appended after ".
		// ".
		if (aProcentValue <= 99 && aProcentValue >= 90)
		{
			myResult += my90step3[UnityEngine.Random.Range(0, my90step3.Count)];
		}
		if (aProcentValue <= 89 && aProcentValue >= 80)
		{
			myResult += my80step3[UnityEngine.Random.Range(0, my80step3.Count)];
		}
		if (aProcentValue <= 79 && aProcentValue >= 70)
		{
			myResult += my70step3[UnityEngine.Random.Range(0, my70step3.Count)];
		}
		if (aProcentValue <= 69 && aProcentValue >= 60)
		{
			myResult += my60step3[UnityEngine.Random.Range(0, my60step3.Count)];
		}
		if (aProcentValue <= 59 && aProcentValue >= 50)
		{
			myResult += my50step3[UnityEngine.Random.Range(0, my50step3.Count)];
		}
		if (aProcentValue <= 49 && aProcentValue >= 40)
		{
			myResult += my40step3[UnityEngine.Random.Range(0, my40step3.Count)];
		}
		if (aProcentValue <= 39 && aProcentValue >= 30)
		{
			myResult += my30step3[UnityEngine.Random.Range(0, my30step3.Count)];
		}
		if (aProcentValue <= 29 && aProcentValue >= 20)
		{
			myResult += my20step3[UnityEngine.Random.Range(0, my20step3.Count)];
		}
		if (aProcentValue <= 19 && aProcentValue >= 10)
		{
			myResult += my10step3[UnityEngine.Random.Range(0, my10step3.Count)];
		}

		// 100 is left out, so a perfect score skips the grow-old sentence and goes straight to the
		// closing sentence. myStep5 is drawn twice, once per name, with no check that the two jobs
		// differ.
		if (aProcentValue <= 99 && aProcentValue >= 20)
		{
			myResult += ". If you grow old together ";
			myResult += myStep4[UnityEngine.Random.Range(0, myStep4.Count)];
			myResult += " " + aName1 + " will be ";
			myResult += myStep5[UnityEngine.Random.Range(0, myStep5.Count)];
			myResult += " and " + aName2 + " will be ";
			myResult += myStep5[UnityEngine.Random.Range(0, myStep5.Count)];
			myResult += ".";
		}

		// Runs for any value from 20 up. Given the 1..100 range of FinalProcentValue, that means
		// 20 to 100, and anything below 20 ends after the earlier sentences.
		if (aProcentValue >= 20)
		{
			myResult += " Together you will have ";
			
			if (aProcentValue == 100)
			{
				myResult += my100step6[UnityEngine.Random.Range(0, my100step6.Count)];
			}
			if (aProcentValue <= 99 && aProcentValue >= 90)
			{
				myResult += my90step6[UnityEngine.Random.Range(0, my90step6.Count)];
			}
			if (aProcentValue <= 89 && aProcentValue >= 80)
			{
				myResult += my80step6[UnityEngine.Random.Range(0, my80step6.Count)];
			}
			if (aProcentValue <= 79 && aProcentValue >= 70)
			{
				myResult += my70step6[UnityEngine.Random.Range(0, my70step6.Count)];
			}
			if (aProcentValue <= 69 && aProcentValue >= 60)
			{
				myResult += my60step6[UnityEngine.Random.Range(0, my60step6.Count)];
			}
			if (aProcentValue <= 59 && aProcentValue >= 50)
			{
				myResult += my50step6[UnityEngine.Random.Range(0, my50step6.Count)];
			}
			if (aProcentValue <= 49 && aProcentValue >= 40)
			{
				myResult += my40step6[UnityEngine.Random.Range(0, my40step6.Count)];
			}
			if (aProcentValue <= 39 && aProcentValue >= 30)
			{
				myResult += my30step6[UnityEngine.Random.Range(0, my30step6.Count)];
			}
			if (aProcentValue <= 29 && aProcentValue >= 20)
			{
				myResult += my20step6[UnityEngine.Random.Range(0, my20step6.Count)];
			}

			// This separates the count word from the noun, as in "two dogs".
			myResult += " ";

			if (aProcentValue == 100)
			{
				myResult += my100step7[UnityEngine.Random.Range(0, my100step7.Count)];
			}
			if (aProcentValue <= 99 && aProcentValue >= 90)
			{
				myResult += my90step7[UnityEngine.Random.Range(0, my90step7.Count)];
			}
			if (aProcentValue <= 89 && aProcentValue >= 80)
			{
				myResult += my80step7[UnityEngine.Random.Range(0, my80step7.Count)];
			}
			if (aProcentValue <= 79 && aProcentValue >= 70)
			{
				myResult += my70step7[UnityEngine.Random.Range(0, my70step7.Count)];
			}
			if (aProcentValue <= 69 && aProcentValue >= 60)
			{
				myResult += my60step7[UnityEngine.Random.Range(0, my60step7.Count)];
			}
			if (aProcentValue <= 59 && aProcentValue >= 50)
			{
				myResult += my50step7[UnityEngine.Random.Range(0, my50step7.Count)];
			}
			if (aProcentValue <= 49 && aProcentValue >= 40)
			{
				myResult += my40step7[UnityEngine.Random.Range(0, my40step7.Count)];
			}
			if (aProcentValue <= 39 && aProcentValue >= 30)
			{
				myResult += my30step7[UnityEngine.Random.Range(0, my30step7.Count)];
			}
			if (aProcentValue <= 29 && aProcentValue >= 20)
			{
				myResult += my20step7[UnityEngine.Random.Range(0, my20step7.Count)];
			}


			// The fixed "one" before the step-eight item is why those lists hold singular nouns.
			myResult += " and one ";

			if (aProcentValue == 100)
			{
				myResult += my100step8[UnityEngine.Random.Range(0, my100step8.Count)];
			}
			if (aProcentValue <= 99 && aProcentValue >= 90)
			{
				myResult += my90step8[UnityEngine.Random.Range(0, my90step8.Count)];
			}
			if (aProcentValue <= 89 && aProcentValue >= 80)
			{
				myResult += my80step8[UnityEngine.Random.Range(0, my80step8.Count)];
			}
			if (aProcentValue <= 79 && aProcentValue >= 70)
			{
				myResult += my70step8[UnityEngine.Random.Range(0, my70step8.Count)];
			}
			if (aProcentValue <= 69 && aProcentValue >= 60)
			{
				myResult += my60step8[UnityEngine.Random.Range(0, my60step8.Count)];
			}
			if (aProcentValue <= 59 && aProcentValue >= 50)
			{
				myResult += my50step8[UnityEngine.Random.Range(0, my50step8.Count)];
			}
			if (aProcentValue <= 49 && aProcentValue >= 40)
			{
				myResult += my40step8[UnityEngine.Random.Range(0, my40step8.Count)];
			}
			if (aProcentValue <= 39 && aProcentValue >= 30)
			{
				myResult += my30step8[UnityEngine.Random.Range(0, my30step8.Count)];
			}
			if (aProcentValue <= 29 && aProcentValue >= 20)
			{
				myResult += my20step8[UnityEngine.Random.Range(0, my20step8.Count)];
			}

			// Closes the last sentence only for 20 and up. Messages for 10-19 end with the period
			// inside their step-three entry.
			myResult += ".";
		}

		return myResult;
	}

	string GetString_On_Step2(int aProcentValue)
	{
		return "Error";
	}
}
