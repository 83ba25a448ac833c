using System;
using UnityEngine;
using LitJson;

/// <summary>
/// JsonUtility fills these public fields by exact, case-sensitive key name, so renaming a field
/// stops it being read from the JSON.
/// </summary>
[Serializable]
public class User
{
	public int authType;
	/// <UserId> A string containing the id of the UserObject. </UserId>
	public string userId;
	/// <UserName> A string containing the username of the UserObject. </UserName>
	public string username; //  A string containing the username of the UserObject.
	/// <DisplayName> A string containing the displayname of the UserObject. </DisplayName>
	public string displayName; 	//  A string containing the displayname of the UserObject.
	/// <FirstNamer> A string containing the FirstName of teh UserObject. </FirstName>
	public string firstName; // A string containing the FirstName of teh UserObject
	/// <MiddleNamer> A string containing the MiddleNamer of teh UserObject. </MiddleName>
	public string middleName; // A string containing the MiddleName of teh UserObject
	/// <LastNamer> A string containing the LastNamer of teh UserObject. </LastName>
	public string lastName; // A string containing the LastName of teh UserObject
	/// <Email> A string containing the Email of teh UserObject. </Email>
	public string email; // A string containing the Email of teh UserObject.
	/// <Birthday> A string containing the Birthday of teh UserObject. </Birthday>
	public string birthday; // A string containing the birthday of teh UserObject.
	/// <Gender> An integer containing the gender of teh UserObject. </Gender>
	public int gender; // An integer containing the users gender of teh UserObject.
	/// <ProfileLink> A string containing the absolute URL to the user profile. </ProfileLink>
	public string profileLink; // A string containing the absolute URL to the user profile.
	/// <ProfilePhoto> A string containing the absolute URL to a user photo. </ProfilePhoto>
	public string profilePhoto; // A string containing the absolute URL to a user photo.
	/// <AuthCode> A string containing the text we should use to establish server-based authentication. </AuthCode>
	public string authCode;  // A string containing the text we should use to establish server-based authentication.
	/// <summary>
	/// Taken from the JSON as sent, not worked out here; it stays false when the key is absent.
	/// </summary>
	public bool isValid;

}


public class UserUtils
{

	public static User parseUser (string json)
	{
		// A null or empty text gives null rather than an empty profile, so callers must check for
		// null.
		if (string.IsNullOrEmpty (json)) {
			return null;
		}
		// Keys with no matching field are skipped, and fields with no matching key keep their
		// defaults: null for strings, 0 for numbers.
		return JsonUtility.FromJson<User> (json);
	}


	public static User GetTestUser ()
	{
		// The accessToken key has no field and is dropped; middleName, birthday and profileLink
		// stay null.
		string json = @"{""accessToken"":""YOUR_ACCESS_TOKEN"",""authCode"":""YOUR_AUTH_CODE"",""authType"":1,""displayName"":""Test Player"",""email"":""test.player@mail.example"",""firstName"":""Test"",""gender"":-1,""isValid"":true,""lastName"":""Player"",""profilePhoto"":""https://graph.facebook.com/100000000000001/picture?type\u003dlarge"",""userId"":""100000000000001"",""username"":""Test Player""}";
		return parseUser (json);

	}
}
