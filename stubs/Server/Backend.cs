// Stand-in for the app's backend web service: the state in memory (seeded from seed.json) and one
// handler per address that 007 calls. Keys starting with '_' are server-side only and never sent.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Server
{
	/// <summary>
	/// Answers the app's web calls from one in-memory JSON store, loaded once from the embedded
	/// seed.json and changed in place by the handlers for as long as the object lives. Handle picks
	/// the handler by address, ignoring case, and finds the caller's account by user name (ignoring
	/// case) and either the stored or the temporary password; only the addresses in the anonymous
	/// set work without such an account. A ServiceError thrown by a handler still gives 200, with
	/// its message under ErrorMessages, while any other exception gives 500. One counter, nextId,
	/// numbers every new patient, user, visit, card, payment and contact id, so ids never repeat
	/// within a run. AddUser accepts only a CRMContactId that CheckEligibility put into the
	/// eligible map, so registration needs those two calls in that order; each contact id can be
	/// used once.
	/// </summary>
	class Backend
	{
		const string Denied = "Authorization has been denied for this request.";
		readonly JObject db;
		readonly Dictionary<string, Func<Request, JObject>> routes;
		readonly HashSet<string> anonymous;
		// Registrations that passed the eligibility check, by the CRMContactId handed out with them.
		readonly Dictionary<string, JObject> eligible = new Dictionary<string, JObject>();
		long nextId = 1000;

		class Request
		{
			public JObject Body;
			public JObject Account;
			public IQueryCollection Query;
		}

		class ServiceError : Exception
		{
			public readonly JObject Error;
			public ServiceError(JObject error) { Error = error; }
		}

		public Backend()
		{
			using (var reader = new StreamReader(typeof(Backend).Assembly.GetManifestResourceStream("seed.json")))
				db = JObject.Parse(reader.ReadToEnd());
			routes = new Dictionary<string, Func<Request, JObject>>(StringComparer.OrdinalIgnoreCase)
			{
				["v1/Account/GetUserAccount"] = LogIn,
				["v1/Account/PasswordResetRequest"] = ResetPassword,
				["v1/Lookup/AppVersion"] = AppVersion,
				["v1/Lookup/GetPatientRelationships"] = r => new JObject { ["RelationshipTypes"] = db["RelationshipTypes"] },
				["v1/Lookup/GetSecurityQuestionList"] = r => new JObject { ["SecurityQuestions"] = db["SecurityQuestions"] },
				["v1/Lookup/Medication"] = Medications,
				["v1/Registration/CheckEligibility"] = CheckEligibility,
				["v1/Registration/AddUser"] = AddUser,
				["v1/Registration/AddDependent"] = AddDependent,
				["v1/Registration/InviteAdultDependent"] = InviteAdultDependent,
				["v1/Registration/DeleteDependent"] = DeleteDependent,
				["v1/PatientDetail/ContactInfo"] = r => ContactReply(OwnPatient(r), r.Account),
				["v1/PatientDetail/UpdateContactInfo"] = UpdateContactInfo,
				["v1/PatientDetail/MedicalDetails"] = MedicalDetails,
				["v1/PatientDetail/UpdateMedicalDetails"] = UpdateMedicalDetails,
				["v1/UserAdmin/UpdatePassword"] = UpdatePassword,
				["v1/UserAdmin/GetUserSecurityQuestions"] = r => new JObject { ["UserSecurityQuestions"] = r.Account["SecurityAnswers"] },
				["v1/UserAdmin/UpdateUserSecurityQuestions"] = UpdateSecurityQuestions,
				["v1/PatientPharmacy/List"] = r => PharmacyList(OwnPatient(r)),
				["v1/PatientPharmacy/Add"] = AddPatientPharmacy,
				["v1/PatientPharmacy/Delete"] = DeletePatientPharmacy,
				["v1/Pharmacy/Search"] = PharmacySearch,
				["maps/api/geocode/json"] = GeoCode,
				["v1/Billing/GetPaymentOptions"] = r => PaymentOptions(r.Account),
				["v1/Billing/AddPaymentOption"] = AddPaymentOption,
				["v1/Billing/UpdatePaymentOption"] = UpdatePaymentOption,
				["v1/Billing/AuthorizeVisitPayment"] = AuthorizeVisitPayment,
				["v1/Billing/Post"] = BillingPost,
				["v1/Logging/LogVideoSession"] = LogVideoSession,
				["v1/Image/PatientVisitImageAdd"] = AddImage,
				["v2/PatientVisit/Initiate"] = r => new JObject { ["Patients"] = PatientList(r.Account), ["States"] = Pub(db["States"]), ["VisitReasons"] = db["VisitReasons"] },
				["v2/PatientVisit/Start"] = StartVisit,
				["v2/PatientVisit/UpdatePharmacy"] = UpdateVisitPharmacy,
				["v2/PatientVisit/EnterWaitingRoom"] = EnterWaitingRoom,
				["v2/PatientVisit/GetVisits"] = r => new JObject { ["PatientVisits"] = new JArray(Visits(r.Account).Where(v => !(r.Body["VisitStatuses"] is JArray s) || s.Any(x => (int)x == (int)v["VisitStatus"])).Select(VisitPub)) },
				["v2/PatientVisit/UpdatePhone"] = UpdatePhone,
				["v2/PatientVisit/GetReceipt"] = Receipt,
				["v2/PatientVisit/GetDischarge"] = Discharge,
				["v2/PatientVisit/RequestMedicalReleaseForm"] = RequestMedicalReleaseForm,
				["v2/PatientVisit/GetDoctorOnCall"] = r => new JObject { ["DoctorOnCall"] = Pub(OnCall(L(r.Body, "StateId"))) },
				["v2/PatientVisit/PatientStartWebCam"] = StartWebCam,
			};
			anonymous = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
			{
				"v1/Account/GetUserAccount", "v1/Account/PasswordResetRequest", "v1/Lookup/AppVersion", "v1/Lookup/GetPatientRelationships",
				"v1/Lookup/GetSecurityQuestionList", "v1/Registration/CheckEligibility", "v1/Registration/AddUser", "maps/api/geocode/json"
			};
		}

		/// <summary>
		/// Answers one request: 404 for an unknown address, 401 when credentials are needed and do
		/// not match a stored account, else 200 with the handler's reply or its error message.
		/// </summary>
		public int Handle(string path, string[] credentials, string body, IQueryCollection query, out JObject reply)
		{
			if (!routes.TryGetValue(path, out var handler))
			{
				reply = new JObject { ["Message"] = "No HTTP resource was found that matches the request URI." };
				return 404;
			}
			var request = new Request { Query = query, Account = credentials == null ? null : FindAccount(credentials[0], credentials[1]) };
			if (request.Account == null && !anonymous.Contains(path))
			{
				reply = new JObject { ["Message"] = Denied };
				return 401;
			}
			try
			{
				request.Body = string.IsNullOrWhiteSpace(body) ? new JObject() : JObject.Parse(body);
			}
			catch (JsonReaderException)
			{
				reply = new JObject { ["Message"] = "The request is invalid." };
				return 400;
			}
			try
			{
				reply = handler(request);
			}
			catch (ServiceError e)
			{
				reply = new JObject { ["ErrorMessages"] = new JArray(e.Error) };
			}
			catch (Exception e)
			{
				Console.Error.WriteLine(e);
				reply = new JObject { ["Message"] = "An error has occurred." };
				return 500;
			}
			return 200;
		}

		#region Helpers

		static JObject Msg(string code, string text, params string[] values)
		{
			return new JObject { ["Code"] = code, ["AssociatedValueList"] = new JArray(values), ["IsError"] = true, ["Messages"] = new JArray(text) };
		}

		static ServiceError Err(string code, string text, params string[] values)
		{
			return new ServiceError(Msg(code, text, values));
		}

		/// <summary>
		/// Request keys are read ignoring case: some bodies carry C# names such as PharmacyID.
		/// </summary>
		static JToken V(JObject o, string key)
		{
			var t = o?.GetValue(key, StringComparison.OrdinalIgnoreCase);
			return t == null || t.Type == JTokenType.Null ? null : t;
		}

		static string S(JObject o, string key)
		{
			var t = V(o, key);
			return t == null ? null : t.Type == JTokenType.Date ? ((DateTime)t).ToString("s") : t.ToString();
		}

		static long? L(JObject o, string key) => (long?)V(o, key);
		static DateTime? D(JObject o, string key) => (DateTime?)V(o, key);
		static bool B(JObject o, string key) => (bool?)V(o, key) ?? false;
		static bool Blank(string s) => string.IsNullOrWhiteSpace(s);
		static bool Eq(string a, string b) => a != null && b != null && string.Equals(a.Trim(), b.Trim(), StringComparison.OrdinalIgnoreCase);
		static string Digits(string s) => new string((s ?? "").Where(char.IsDigit).ToArray());
		static bool ValidEmail(string s) => !Blank(s) && s.IndexOf('@') > 0;
		static DateTime Now => new DateTime(DateTime.Now.Ticks / TimeSpan.TicksPerSecond * TimeSpan.TicksPerSecond);
		static string FullName(JToken p) => p["FirstName"] + " " + p["LastName"];

		static int Age(JToken p)
		{
			var dob = (DateTime)p["DateOfBirth"];
			int age = Now.Year - dob.Year;
			return dob.AddYears(age) > Now ? age - 1 : age;
		}

		static bool Same(JToken p, string first, string last, DateTime? dob)
		{
			return Eq((string)p["FirstName"], first) && Eq((string)p["LastName"], last) && ((DateTime?)p["DateOfBirth"])?.Date == dob?.Date;
		}

		/// <summary>
		/// A copy without the server-side ('_') keys, at any depth.
		/// </summary>
		static JToken Pub(JToken t)
		{
			if (t == null)
				return null;
			var copy = t.DeepClone();
			foreach (var p in ((copy as JContainer)?.Descendants() ?? Enumerable.Empty<JToken>()).OfType<JProperty>().Where(p => p.Name.StartsWith("_")).ToList())
				p.Remove();
			return copy;
		}

		JArray Arr(string name) => (JArray)db[name];
		IEnumerable<JObject> All(string name) => Arr(name).Cast<JObject>();
		string NewId(string prefix) => prefix + (++nextId);

		static JArray List(JObject o, string key)
		{
			return o[key] as JArray ?? (JArray)(o[key] = new JArray());
		}

		JObject FindAccount(string user, string password)
		{
			return All("Accounts").FirstOrDefault(a => Eq((string)a["UserName"], user) && password != null
				&& (password == (string)a["Password"] || password == (string)a["_TempPassword"]));
		}

		JObject Patient(string id) => All("Patients").FirstOrDefault(p => (string)p["PatientIdEncrypted"] == id);
		JObject Holder(JObject account) => Patient((string)account["PatientIds"][0]);
		bool Owns(JObject account, string patientId) => account["PatientIds"].Any(x => (string)x == patientId);
		JObject Plan(JObject account) => All("Plans").First(p => (long)p["PlanId"] == (long)account["PlanId"]);
		JObject Doctor(JToken id) => All("Doctors").FirstOrDefault(d => (string)d["DoctorIdEncrypted"] == (string)id);
		JObject State(JToken id) => All("States").FirstOrDefault(s => (long)s["StateId"] == (long?)id);
		JObject Pharmacy(long? id) => All("Pharmacies").FirstOrDefault(p => (long)p["PharmacyId"] == id);
		JArray PatientList(JObject account) => new JArray(account["PatientIds"].Select(id => Pub(Patient((string)id))));
		IEnumerable<JObject> Visits(JObject account) => All("Visits").Where(v => Owns(account, (string)v["PatientIdEncrypted"]));

		JObject OwnPatient(Request r)
		{
			var id = S(r.Body, "PatientIdEncrypted");
			return Owns(r.Account, id) ? Patient(id) : throw Err("patient_notfound", "The patient is not on this account.");
		}

		/// <summary>
		/// The account's visit named in the request; open visits can be changed, completed ones read (null: either).
		/// </summary>
		JObject OwnVisit(Request r, bool? complete)
		{
			var id = S(r.Body, "PatientVisitIdEncrypted");
			var visit = Visits(r.Account).FirstOrDefault(v => (string)v["PatientVisitIdEncrypted"] == id) ?? throw Err("visit_notfound", "The visit was not found.");
			if (complete != null && (bool)visit["VisitComplete"] != complete)
				throw complete.Value ? Err("visit_not_complete", "The visit is not complete yet.") : Err("visit_closed", "The visit has ended.");
			return visit;
		}

		JObject VisitPub(JObject visit)
		{
			var copy = (JObject)Pub(visit);
			copy["Doctor"] = Pub(Doctor(visit["DoctorIdEncrypted"]));
			return copy;
		}

		JObject OnCall(long? stateId)
		{
			return All("Doctors").FirstOrDefault(d => (bool)d["_OnCall"] && (stateId == null || d["_StateIds"].Any(s => (long)s == stateId)));
		}

		JObject BenefitsNotStarted(JObject plan)
		{
			var start = (DateTime)plan["BenefitEligibleDate"];
			return start > Now ? Msg("ben_future", "Your benefits start on " + start.ToString("d", CultureInfo.InvariantCulture), start.ToString("yyyy-MM-dd")) : null;
		}

		#endregion

		#region Account, registration, user admin

		JObject LogIn(Request r)
		{
			string password = S(r.Body, "Password");
			var account = FindAccount(S(r.Body, "UserName"), password) ?? throw Err("auth_invalid", "The user name or password is incorrect.");
			return AccountReply(account, r.Body, password != (string)account["Password"]);
		}

		JObject AccountReply(JObject account, JObject login, bool resetRequired)
		{
			var holder = Holder(account);
			var plan = Plan(account);
			var reply = new JObject
			{
				["UserInfo"] = new JObject { ["PatientIdEncrypted"] = holder["PatientIdEncrypted"], ["UserIdEncrypted"] = account["UserIdEncrypted"], ["UserFullName"] = FullName(holder) },
				["Login"] = new JObject { ["UserName"] = account["UserName"], ["DeviceType"] = S(login, "DeviceType"), ["OsVersion"] = S(login, "OsVersion"), ["AppVersion"] = S(login, "AppVersion") },
				["PlanInfo"] = plan["PlanInfo"],
				["ActiveVisits"] = new JArray(Visits(account).Where(v => !(bool)v["VisitComplete"]).Select(VisitPub)),
				["Patients"] = PatientList(account)
			};
			var messages = new JArray();
			if (resetRequired)
				messages.Add(Msg("auth_resetpwd", "Please choose a new password."));
			var benefits = BenefitsNotStarted(plan);
			if (benefits != null)
				messages.Add(benefits);
			if (messages.Count > 0)
				reply["ErrorMessages"] = messages;
			return reply;
		}

		/// <summary>
		/// Gives the account a temporary password, "mailed" to its address (printed here).
		/// </summary>
		JObject ResetPassword(Request r)
		{
			var who = S(r.Body, "EmailAddressOrUserName");
			var account = All("Accounts").FirstOrDefault(a => Eq((string)a["UserName"], who) || Eq((string)a["EmailAddress"], who))
				?? throw Err("pwdres_notfound", "No account matches that user name or email address.");
			account["_TempPassword"] = "T" + Guid.NewGuid().ToString("N").Substring(0, 10);
			Console.WriteLine("Mail to {0}: your temporary password is {1}", account["EmailAddress"], account["_TempPassword"]);
			var sent = Msg("pwdres_emailsent", "An email with a temporary password has been sent.");
			sent["IsError"] = false;
			return new JObject { ["UserMessages"] = new JArray(sent) };
		}

		JObject AppVersion(Request r)
		{
			var version = V((JObject)db["AppVersions"], S(r.Body, "AppName") ?? "");
			return version != null ? new JObject { ["Version"] = version } : throw Err("appver_unknown", "Unknown application.");
		}

		/// <summary>
		/// Checks the registration code, the person and, for a dependent, the primary member. The
		/// three flags are in every reply, errors included.
		/// </summary>
		JObject CheckEligibility(Request r)
		{
			var b = r.Body;
			var reply = new JObject { ["CheckForPrimary"] = false, ["IsEmailInvite"] = false, ["IsPrimary"] = false };
			try
			{
				string first = S(b, "FirstName"), last = S(b, "LastName");
				var dob = D(b, "DateOfBirth");
				if (Blank(first) || Blank(last) || dob == null)
					throw Err("reg_fields_required", "First name, last name and date of birth are required.");
				var plan = All("Plans").FirstOrDefault(p => Eq((string)p["RegistrationCode"], S(b, "RegistrationCode")))
					?? throw Err("reg_code_invalid", "The registration code is not valid.");
				long relationshipId = L(b, "RelationshipTypeId") ?? 0;
				var relationship = All("RelationshipTypes").FirstOrDefault(x => (long)x["RelationshipTypeId"] == relationshipId)
					?? throw Err("reg_relationship_invalid", "Choose a relationship.");
				var holders = All("Accounts").Select(a => new { Account = a, Patient = Holder(a) }).ToList();
				if (holders.Any(h => Same(h.Patient, first, last, dob)))
					throw Err("reg_already_registered", "This person already has an account.");

				var invited = All("Patients").FirstOrDefault(p => p["_Invite"] != null && Same(p, first, last, dob));
				JObject primary = null;
				if (invited != null)
				{
					primary = holders.First(h => Owns(h.Account, (string)invited["PatientIdEncrypted"])).Patient;
					reply["IsEmailInvite"] = true;
					reply["PatientIdEncrypted"] = invited["PatientIdEncrypted"];
				}
				else if (relationshipId == (long)db["SelfRelationshipTypeId"])
				{
					reply["IsPrimary"] = true;
				}
				else
				{
					if (Blank(S(b, "PrimaryFirstName")))
					{
						reply["CheckForPrimary"] = true;
						throw Err("reg_primary_required", "Enter the primary member's name and date of birth.");
					}
					primary = holders.Where(h => (long)h.Account["PlanId"] == (long)plan["PlanId"]).Select(h => h.Patient)
						.FirstOrDefault(p => Same(p, S(b, "PrimaryFirstName"), S(b, "PrimaryLastName"), D(b, "PrimaryDateOfBirth")))
						?? throw Err("reg_primary_notfound", "No primary member on this plan matches those details.");
				}

				string contact = NewId("C");
				eligible[contact] = new JObject { ["PlanId"] = plan["PlanId"], ["PatientIdEncrypted"] = invited?["PatientIdEncrypted"] };
				reply["Code"] = plan["RegistrationCode"];
				reply["HipaaUrl"] = db["HipaaUrl"];
				reply["TermsAndConditionsUrl"] = db["TermsAndConditionsUrl"];
				reply["EligibilityStatus"] = new JObject
				{
					["AccountInfo"] = plan["AccountInfo"], ["BenefitEligibleDate"] = plan["BenefitEligibleDate"], ["BenefitOptionId"] = plan["BenefitOptionId"],
					["Copay"] = plan["PlanInfo"]["Copay"], ["CrmContactId"] = contact, ["EligibilityCode"] = 1
				};
				reply["PatientRegistration"] = new JObject
				{
					["AccountId"] = plan["AccountInfo"]["CrmAccountId"], ["AccountInfo"] = plan["AccountInfo"], ["FirstName"] = first, ["LastName"] = last,
					["Active"] = true, ["CRMContactId"] = contact, ["DateOfBirth"] = dob, ["EmployerId"] = plan["EmployerId"], ["IsAccountHolder"] = primary == null,
					["PatientIdEncrypted"] = invited?["PatientIdEncrypted"], ["PlanId"] = plan["PlanId"], ["RelationshipId"] = relationshipId,
					["Primary"] = new JObject
					{
						["FirstName"] = primary?["FirstName"] ?? first, ["LastName"] = primary?["LastName"] ?? last, ["DateOfBirth"] = primary?["DateOfBirth"] ?? dob,
						["CRMContactId"] = primary == null ? contact : "C" + primary["PatientIdEncrypted"], ["ChildRelation"] = relationship["Name"]
					}
				};
				reply["PlanInfo"] = plan["PlanInfo"];
				reply["SecurityQuestions"] = db["SecurityQuestions"];
				var benefits = BenefitsNotStarted(plan);
				if (benefits != null)
					reply["ErrorMessages"] = new JArray(benefits);
			}
			catch (ServiceError e)
			{
				reply["ErrorMessages"] = new JArray(e.Error);
			}
			return reply;
		}

		/// <summary>
		/// Creates the login for a registration that passed the eligibility check; an invited
		/// dependent keeps the patient record the inviting account made.
		/// </summary>
		JObject AddUser(Request r)
		{
			var b = r.Body;
			string contact = S(b, "CRMContactId") ?? "", user = S(b, "UserName"), password = S(b, "Password");
			if (!eligible.TryGetValue(contact, out var registration))
				throw Err("reg_not_eligible", "Check eligibility before creating the account.");
			if (Blank(user) || Blank(password))
				throw Err("reg_credentials_required", "User name and password are required.");
			if (password != S(b, "ConfirmPassword"))
				throw Err("reg_password_mismatch", "The passwords do not match.");
			if (!ValidEmail(S(b, "EmailAddress")))
				throw Err("reg_email_invalid", "Enter a valid email address.");
			if (All("Accounts").Any(a => Eq((string)a["UserName"], user)))
				throw Err("reg_username_taken", "That user name is already taken.");

			string patientId = (string)registration["PatientIdEncrypted"];
			var patient = Patient(patientId);
			if (patient == null)
			{
				var relationship = All("RelationshipTypes").FirstOrDefault(x => (long)x["RelationshipTypeId"] == L(b, "RelationshipTypeId"));
				patientId = NewId("P");
				patient = new JObject
				{
					["PatientIdEncrypted"] = patientId, ["FirstName"] = S(b, "FirstName"), ["LastName"] = S(b, "LastName"), ["DateOfBirth"] = D(b, "DateOfBirth"),
					["RelationshipId"] = L(b, "RelationshipTypeId"), ["Relationship"] = relationship?["Name"], ["HasAddress"] = false, ["WeightRequired"] = false,
					["_Contact"] = new JObject { ["EmailAddress"] = S(b, "EmailAddress") }
				};
				Arr("Patients").Add(patient);
			}
			patient["HasRegistered"] = true;
			patient.Remove("_Invite");
			eligible.Remove(contact);
			var account = new JObject
			{
				["UserName"] = user, ["Password"] = password, ["EmailAddress"] = S(b, "EmailAddress"), ["UserIdEncrypted"] = NewId("U"),
				["PlanId"] = registration["PlanId"], ["PatientIds"] = new JArray(patientId), ["SecurityAnswers"] = new JArray(), ["PaymentOptions"] = new JArray()
			};
			Arr("Accounts").Add(account);
			return AccountReply(account, b, false);
		}

		JObject AddDependent(Request r)
		{
			var b = r.Body;
			string first = S(b, "FirstName"), last = S(b, "LastName");
			var dob = D(b, "DateOfBirth");
			if (Blank(first) || Blank(last) || dob == null || dob > Now)
				throw Err("dep_fields_required", "First name, last name and a past date of birth are required.");
			var relationship = All("RelationshipTypes").FirstOrDefault(x => (long)x["RelationshipTypeId"] == L(b, "RelationshipTypeId"));
			if (relationship == null || (long)relationship["RelationshipTypeId"] == (long)db["SelfRelationshipTypeId"])
				throw Err("reg_relationship_invalid", "Choose the dependent's relationship.");
			var ids = (JArray)r.Account["PatientIds"];
			if (ids.Any(id => Same(Patient((string)id), first, last, dob)))
				throw Err("dep_exists", "This dependent is already on the account.");
			var patient = new JObject
			{
				["PatientIdEncrypted"] = NewId("P"), ["FirstName"] = first, ["LastName"] = last, ["DateOfBirth"] = dob, ["StateId"] = Holder(r.Account)["StateId"],
				["RelationshipId"] = relationship["RelationshipTypeId"], ["Relationship"] = relationship["Name"], ["HasRegistered"] = false, ["HasAddress"] = false,
				["_Contact"] = new JObject { ["Gender"] = S(b, "Gender") }
			};
			patient["WeightRequired"] = Age(patient) < 18;
			if (ValidEmail(S(b, "InviteEmailAddress")))
				patient["_Invite"] = S(b, "InviteEmailAddress");
			Arr("Patients").Add(patient);
			ids.Add(patient["PatientIdEncrypted"]);
			return new JObject { ["Patients"] = PatientList(r.Account) };
		}

		JObject InviteAdultDependent(Request r)
		{
			var patient = OwnPatient(r);
			string email = S(r.Body, "EmailAddress");
			if (patient == Holder(r.Account))
				throw Err("dep_invite_holder", "The account holder cannot be invited.");
			if (Age(patient) < 18)
				throw Err("dep_invite_minor", "Only adult dependents can be invited.");
			if (!ValidEmail(email))
				throw Err("dep_invite_email_invalid", "Enter a valid email address.");
			patient["_Invite"] = email;
			Console.WriteLine("Mail to {0}: {1} invites {2} to register", email, FullName(Holder(r.Account)), FullName(patient));
			return new JObject();
		}

		JObject DeleteDependent(Request r)
		{
			var patient = OwnPatient(r);
			if (patient == Holder(r.Account))
				throw Err("dep_delete_holder", "The account holder cannot be removed.");
			r.Account["PatientIds"].First(x => (string)x == (string)patient["PatientIdEncrypted"]).Remove();
			return new JObject { ["Patients"] = PatientList(r.Account) };
		}

		JObject UpdatePassword(Request r)
		{
			var b = r.Body;
			string old = S(b, "OldPassword"), password = S(b, "NewPassword");
			if (old == null || (old != (string)r.Account["Password"] && old != (string)r.Account["_TempPassword"]))
				throw Err("pwd_old_invalid", "The current password is incorrect.");
			if (Blank(password))
				throw Err("pwd_required", "Enter a new password.");
			if (password != S(b, "ConfirmPassword"))
				throw Err("pwd_mismatch", "The new passwords do not match.");
			r.Account["Password"] = password;
			r.Account.Remove("_TempPassword");
			return new JObject();
		}

		JObject UpdateSecurityQuestions(Request r)
		{
			var given = (V(r.Body, "UserSecurityQuestions") as JArray ?? new JArray()).OfType<JObject>().ToList();
			if (given.Count == 0)
				throw Err("secq_required", "Answer the security questions.");
			foreach (var q in given)
			{
				if (!All("SecurityQuestions").Any(x => (long)x["SecurityQuestionId"] == L(q, "SecurityQuestionId")))
					throw Err("secq_invalid", "Unknown security question.");
				if (Blank(S(q, "Answer")))
					throw Err("secq_answer_required", "Answer every security question.");
			}
			r.Account["SecurityAnswers"] = new JArray(given.Select(q => new JObject { ["SecurityQuestionId"] = L(q, "SecurityQuestionId"), ["Answer"] = S(q, "Answer") }));
			return new JObject();
		}

		#endregion

		#region Lookups, patient details, pharmacies

		/// <summary>
		/// Pages of the catalogue (pages count from 0); a caller that already holds the current
		/// version gets an empty page.
		/// </summary>
		JObject Medications(Request r)
		{
			var catalogue = (JObject)db["MedicationCatalogue"];
			long page = L(r.Body, "StartPage") ?? 0, size = L(r.Body, "PageSize") ?? 0;
			if (page < 0 || size <= 0)
				throw Err("lookup_paging_invalid", "The page number or size is not valid.");
			long version = (long)catalogue["Version"];
			var items = L(r.Body, "Version") == version ? Enumerable.Empty<JToken>() : catalogue["Medications"].Skip((int)(page * size)).Take((int)size);
			return new JObject { ["pageNumber"] = page, ["pageSize"] = size, ["Version"] = version, ["Medications"] = new JArray(items) };
		}

		JObject ContactReply(JObject patient, JObject account)
		{
			var contact = (JObject)(patient["_Contact"]?.DeepClone() ?? new JObject());
			contact["PatientIdEncrypted"] = patient["PatientIdEncrypted"];
			contact["UserIdEncrypted"] = account["UserIdEncrypted"];
			return new JObject { ["PatientContact"] = contact };
		}

		JObject UpdateContactInfo(Request r)
		{
			var b = r.Body;
			var patient = OwnPatient(r);
			if (!Blank(S(b, "EmailAddress")) && !ValidEmail(S(b, "EmailAddress")))
				throw Err("contact_email_invalid", "Enter a valid email address.");
			if (!Blank(S(b, "ZipCode")) && Digits(S(b, "ZipCode")).Length != 5 && Digits(S(b, "ZipCode")).Length != 9)
				throw Err("contact_zip_invalid", "Enter a valid zip code.");
			var contact = new JObject();
			foreach (var key in new[] { "Address1", "Address2", "City", "State", "ZipCode", "EmailAddress", "Gender", "HomePhone", "MobilePhone" })
				contact[key] = S(b, key);
			foreach (var pair in new[] { new[] { "AddressId", "Address1" }, new[] { "HomePhoneId", "HomePhone" }, new[] { "MobilePhoneId", "MobilePhone" } })
				contact[pair[0]] = Blank(S(b, pair[1])) ? (long?)null : L(b, pair[0]) ?? ++nextId;
			patient["_Contact"] = contact;
			patient["HasAddress"] = !Blank(S(b, "Address1"));
			return ContactReply(patient, r.Account);
		}

		JObject MedicalDetails(Request r)
		{
			var p = OwnPatient(r);
			return new JObject
			{
				["HasPatientMedications"] = (bool?)p["HasPatientMedications"] ?? false,
				["HasPatientAllergies"] = (bool?)p["HasPatientAllergies"] ?? false,
				["HasPatientMedicalConditions"] = (bool?)p["HasPatientMedicalConditions"] ?? false,
				["Allergies"] = db["Allergies"], ["MedicalConditions"] = db["MedicalConditions"],
				["PatientAllergies"] = List(p, "_PatientAllergies"), ["PatientMedicalConditions"] = List(p, "_PatientMedicalConditions"),
				["PatientMedications"] = List(p, "_PatientMedications"), ["MedicationFrequencyDirectionsLookups"] = db["MedicationFrequencies"],
				["SocialHistory"] = p["_SocialHistory"]
			};
		}

		static JArray Items(JObject body, string key, params string[] fields)
		{
			var items = (V(body, key) as JArray ?? new JArray()).OfType<JObject>();
			return new JArray(items.Select(i => new JObject(fields.Select(f => new JProperty(f, V(i, f))))));
		}

		/// <summary>
		/// Replaces the patient's lists; the "has ..." answers follow from the lists sent, since the
		/// client sends an empty list for "none".
		/// </summary>
		JObject UpdateMedicalDetails(Request r)
		{
			var b = r.Body;
			var p = OwnPatient(r);
			var medications = Items(b, "PatientMedications", "MedicationId", "Description", "Code", "Dosage", "MedicationFrequencyDirectionsId", "IsCurrent");
			var allergies = Items(b, "PatientAllergies", "AllergyId", "Description", "PatientAllergyId", "Reaction", "IsCurrent");
			var conditions = Items(b, "PatientMedicalConditions", "MedicalConditionId", "Description", "PatientMedicalConditionId");
			if (medications.Concat(allergies).Concat(conditions).Any(i => Blank((string)i["Description"])))
				throw Err("details_description_required", "Every medication, allergy and condition needs a description.");
			foreach (var item in allergies.Concat(conditions))
			{
				var idKey = item["PatientAllergyId"] != null ? "PatientAllergyId" : "PatientMedicalConditionId";
				if (((long?)item[idKey] ?? 0) <= 0)
					item[idKey] = ++nextId;
			}
			p["_PatientMedications"] = medications;
			p["_PatientAllergies"] = allergies;
			p["_PatientMedicalConditions"] = conditions;
			p["HasPatientMedications"] = medications.Count > 0;
			p["HasPatientAllergies"] = allergies.Count > 0;
			p["HasPatientMedicalConditions"] = conditions.Count > 0;
			if (V(b, "SocialHistory") is JObject socialHistory)
				p["_SocialHistory"] = socialHistory;
			return new JObject();
		}

		JObject PharmacyList(JObject patient)
		{
			return new JObject { ["Pharmacies"] = new JArray(List(patient, "_PharmacyIds").Select(id => Pub(Pharmacy((long)id)))) };
		}

		JObject AddPatientPharmacy(Request r)
		{
			var patient = OwnPatient(r);
			var given = V(r.Body, "Pharmacy") as JObject;
			var pharmacy = All("Pharmacies").FirstOrDefault(p => (long)p["PharmacyId"] == L(given, "PharmacyId") || Eq((string)p["NcpdpId"], S(given, "NcpdpId")))
				?? throw Err("pharm_notfound", "The pharmacy was not found.");
			var ids = List(patient, "_PharmacyIds");
			if (!ids.Any(x => (long)x == (long)pharmacy["PharmacyId"]))
				ids.Add(pharmacy["PharmacyId"]);
			return PharmacyList(patient);
		}

		JObject DeletePatientPharmacy(Request r)
		{
			var patient = OwnPatient(r);
			var id = List(patient, "_PharmacyIds").FirstOrDefault(x => (long)x == L(r.Body, "PharmacyId"))
				?? throw Err("pharm_notfound", "The pharmacy is not on the patient's list.");
			id.Remove();
			return PharmacyList(patient);
		}

		/// <summary>
		/// Every criterion given must match: state and NCPDP id exactly, zip code and phone number as
		/// a prefix, name, street and city as a part.
		/// </summary>
		JObject PharmacySearch(Request r)
		{
			var b = r.Body;
			bool Part(JObject p, string key, string field) => Blank(S(b, key)) || ((string)p[field]).IndexOf(S(b, key).Trim(), StringComparison.OrdinalIgnoreCase) >= 0;
			bool Exact(JObject p, string key, string field) => Blank(S(b, key)) || Eq((string)p[field], S(b, key));
			bool Prefix(JObject p, string key, string field) => Blank(S(b, key)) || Digits((string)p[field]).StartsWith(Digits(S(b, key)));
			var found = All("Pharmacies").Where(p => Part(p, "PharmacyName", "Name") && Part(p, "StreetName", "Address1") && Part(p, "City", "City")
				&& Exact(p, "State", "State") && Exact(p, "NcpdpID", "NcpdpId") && Prefix(p, "PostalCode", "PostalCode") && Prefix(p, "PhoneNumber", "PhoneNumber"));
			return new JObject { ["Pharmacies"] = new JArray(found.Select(Pub)) };
		}

		/// <summary>
		/// Geocodes the addresses this server knows (its pharmacies): by street and city, else by zip.
		/// </summary>
		JObject GeoCode(Request r)
		{
			// Google's Geocoding API, whose address and reply shape this mimics, resolves any
			// address, requires an API key and returns formatted addresses, address components and
			// more. This stub needs no key and knows only its own pharmacies: it splits the
			// address on commas, matches the first part against the street and the second against
			// the city, and otherwise the fourth part against the zip code. For "1 Main St,
			// Springfield, IL, 12345", that means "1 Main St" and "Springfield", else "12345". It
			// returns only geometry.location of the first hit, or an empty list with ZERO_RESULTS.
			var parts = ((string)r.Query["address"] ?? "").Split(',').Select(x => x.Trim()).ToArray();
			string Part(int i) => i < parts.Length ? parts[i] : null;
			var hit = All("Pharmacies").FirstOrDefault(p => Eq((string)p["Address1"], Part(0)) && Eq((string)p["City"], Part(1)))
				?? All("Pharmacies").FirstOrDefault(p => Eq((string)p["PostalCode"], Part(3)));
			if (hit == null)
				return new JObject { ["results"] = new JArray(), ["status"] = "ZERO_RESULTS" };
			var location = new JObject { ["lat"] = hit["_Lat"], ["lng"] = hit["_Lng"] };
			var result = new JObject { ["geometry"] = new JObject { ["location"] = location } };
			return new JObject { ["results"] = new JArray(result), ["status"] = "OK" };
		}

		#endregion

		#region Visits

		JObject StartVisit(Request r)
		{
			var b = r.Body;
			var patient = OwnPatient(r);
			var state = State(L(b, "VisitStateId")) ?? throw Err("visit_state_invalid", "Choose the state you are in.");
			if (Blank(S(b, "VisitReason")))
				throw Err("visit_reason_required", "Enter the reason for the visit.");
			if (Digits(S(b, "CallBackPhoneNumber")).Length != 10)
				throw Err("visit_phone_invalid", "Enter a 10-digit call-back phone number.");
			if ((bool)state["VideoIsRequired"] && !B(b, "IsVideoCapable"))
				throw Err("visit_video_required", "Visits in this state need a device with video.");
			if (Visits(r.Account).Any(v => (string)v["PatientIdEncrypted"] == (string)patient["PatientIdEncrypted"] && !(bool)v["VisitComplete"]))
				throw Err("visit_already_active", "This patient already has an open visit.");
			var doctor = OnCall((long)state["StateId"]);
			long id = ++nextId;
			var now = Now;
			var visit = new JObject
			{
				["PatientVisitId"] = id, ["PatientVisitIdEncrypted"] = "V" + id, ["PatientIdEncrypted"] = patient["PatientIdEncrypted"], ["PatientFullName"] = FullName(patient),
				["DoctorIdEncrypted"] = doctor?["DoctorIdEncrypted"], ["VisitDate"] = now, ["VisitRequestedTime"] = now.ToString("h:mm tt", CultureInfo.InvariantCulture),
				["VisitReason"] = S(b, "VisitReason"), ["VisitStateId"] = state["StateId"], ["VisitState"] = state["StateAbbreviation"], ["VisitPhoneNumber"] = Digits(S(b, "CallBackPhoneNumber")),
				["VisitWeight"] = L(b, "VisitWeight") ?? 0, ["VisitStatus"] = 0, ["VisitComplete"] = false, ["CanReconnectPatient"] = true,
				["DateOfBirth"] = patient["DateOfBirth"], ["PatientAge"] = Age(patient), ["UserIdEncrypted"] = r.Account["UserIdEncrypted"],
				["VideoProvider"] = new JObject { ["ApiKey"] = db["VideoApiKey"], ["SessionId"] = "S" + id, ["Token"] = Guid.NewGuid().ToString("N"), ["VideoMemberKey"] = "M" + id }
			};
			Arr("Visits").Add(visit);
			return new JObject
			{
				["PatientVisit"] = VisitPub(visit), ["Doctor"] = Pub(doctor), ["VideoProvider"] = visit["VideoProvider"], ["PatientVisitAssessments"] = new JArray(),
				["PatientVisitHistories"] = new JArray(), ["PatientVisitPlans"] = new JArray(), ["VisitImages"] = new JArray(), ["VisitPayments"] = new JArray()
			};
		}

		JObject UpdateVisitPharmacy(Request r)
		{
			var visit = OwnVisit(r, false);
			var pharmacy = Pharmacy(L(r.Body, "PharmacyId")) ?? throw Err("pharm_notfound", "The pharmacy was not found.");
			visit["PharmacyId"] = pharmacy["PharmacyId"];
			return new JObject { ["PlanInfo"] = Plan(r.Account)["PlanInfo"] };
		}

		JObject EnterWaitingRoom(Request r)
		{
			var visit = OwnVisit(r, false);
			visit["VisitStatus"] = 1;
			visit["CanReconnectPatient"] = true;
			if (Doctor(visit["DoctorIdEncrypted"]) == null)
				visit["DoctorIdEncrypted"] = OnCall((long)visit["VisitStateId"])?["DoctorIdEncrypted"];
			bool video = B(visit, "_VideoRequested") || (bool)State(visit["VisitStateId"])["VideoIsRequired"];
			return new JObject { ["Doctor"] = Pub(Doctor(visit["DoctorIdEncrypted"])), ["VideoConsultRequested"] = video };
		}

		JObject UpdatePhone(Request r)
		{
			var visit = OwnVisit(r, false);
			var digits = Digits(S(r.Body, "PhoneNumber"));
			if (digits.Length != 10)
				throw Err("visit_phone_invalid", "Enter a 10-digit phone number.");
			visit["VisitPhoneNumber"] = digits;
			return new JObject();
		}

		JObject StartWebCam(Request r)
		{
			OwnVisit(r, false)["_VideoRequested"] = true;
			return new JObject();
		}

		JObject AddImage(Request r)
		{
			var visit = OwnVisit(r, false);
			byte[] image;
			try
			{
				image = Convert.FromBase64String(S(r.Body, "Image") ?? "");
			}
			catch (FormatException)
			{
				image = new byte[0];
			}
			if (image.Length == 0 || Blank(S(r.Body, "FileName")))
				throw Err("image_empty", "Choose an image to send.");
			List(visit, "_Images").Add(new JObject { ["ImageId"] = ++nextId, ["Image"] = S(r.Body, "FileName"), ["CreatedDate"] = Now, ["_Bytes"] = image.Length });
			return new JObject();
		}

		JObject Receipt(Request r)
		{
			var visit = OwnVisit(r, true);
			var patient = Patient((string)visit["PatientIdEncrypted"]);
			var contact = patient["_Contact"] ?? new JObject();
			var doctor = Doctor(visit["DoctorIdEncrypted"]);
			var receipt = new JObject
			{
				["PatientVisitID"] = visit["PatientVisitId"], ["PatientVisitIdEncrypted"] = visit["PatientVisitIdEncrypted"], ["PatientName"] = FullName(patient),
				["PatientStreet"] = contact["Address1"], ["PatientCity"] = contact["City"], ["PatientState"] = contact["State"], ["PatientZipCode"] = contact["ZipCode"],
				["DoctorName"] = doctor == null ? null : "Dr. " + FullName(doctor), ["DoctorNPI"] = doctor?["NPI"], ["VisitDate"] = visit["VisitDate"],
				["PaymentAmount"] = (double?)visit["_Paid"] ?? 0.0, ["Icd9Code"] = visit["_Icd9Code"], ["Diagnosis"] = visit["Diagnosis"]
			};
			receipt.Merge(db["Company"]);
			return new JObject { ["Receipt"] = receipt };
		}

		JObject Discharge(Request r)
		{
			// A discharge is served once the doctor has made it ready, before or after the visit is complete.
			var visit = OwnVisit(r, null);
			var notes = visit["_Discharge"] as JObject ?? throw Err("visit_discharge_unavailable", "The discharge is not ready yet.");
			var patient = Patient((string)visit["PatientIdEncrypted"]);
			var doctor = Doctor(visit["DoctorIdEncrypted"]);
			var discharge = new JObject
			{
				["VisitId"] = visit["PatientVisitId"], ["VisitDate"] = visit["VisitDate"], ["Diagnosis"] = visit["Diagnosis"], ["PatientFullName"] = FullName(patient),
				["DoctorFullName"] = doctor == null ? null : "Dr. " + FullName(doctor), ["DefaultEmailAddress"] = patient["_Contact"]?["EmailAddress"] ?? r.Account["EmailAddress"],
				["StateHasMedicalReleaseForm"] = State(visit["VisitStateId"])["_ReleaseForm"]
			};
			discharge.Merge(notes);
			return new JObject
			{
				["Discharge"] = discharge, ["DischargeReleaseNote"] = visit["_ReleaseNote"], ["Pharmacy"] = Pub(Pharmacy((long?)visit["PharmacyId"])),
				["ReferenceMaterials"] = notes["DischargeReferenceMaterials"]
			};
		}

		JObject RequestMedicalReleaseForm(Request r)
		{
			var visit = OwnVisit(r, true);
			string email = S(r.Body, "EmailAddress");
			if (!(bool)State(visit["VisitStateId"])["_ReleaseForm"])
				throw Err("visit_releaseform_unavailable", "This state has no medical release form.");
			if (!ValidEmail(email))
				throw Err("visit_releaseform_email_invalid", "Enter a valid email address.");
			List(visit, "_ReleaseFormsSent").Add(email);
			Console.WriteLine("Mail to {0}: medical release form for visit {1}", email, visit["PatientVisitIdEncrypted"]);
			return new JObject();
		}

		JObject LogVideoSession(Request r)
		{
			var b = r.Body;
			var id = S(b, "PatientVisitIdEncrypted");
			var visit = id == null ? null : Visits(r.Account).FirstOrDefault(v => (string)v["PatientVisitIdEncrypted"] == id) ?? throw Err("visit_notfound", "The visit was not found.");
			var kind = new[] { "Initialize", "SessionStart", "SessionEnd", "TraceError", "TraceMessage" }.FirstOrDefault(k => V(b, k) is JObject)
				?? throw Err("log_event_required", "Nothing to log.");
			var entry = new JObject { ["Event"] = kind, ["At"] = Now, ["Detail"] = V(b, kind) };
			List(visit ?? r.Account, "_VideoLog").Add(entry);
			if (visit != null && kind == "SessionStart")
			{
				visit["VisitVideoSessionId"] = S((JObject)V(b, kind), "SessionId");
				visit["VisitVideoUsed"] = true;
			}
			return new JObject();
		}

		#endregion

		#region Billing

		JObject PaymentOptions(JObject account)
		{
			var active = List(account, "PaymentOptions").Where(o => (bool)o["IsActive"]).Select(Pub);
			return new JObject { ["UserPaymentOptions"] = new JArray(active), ["PaymentOptionTypes"] = db["PaymentOptionTypes"] };
		}

		static bool Luhn(string digits)
		{
			int sum = 0;
			for (int i = 0; i < digits.Length; i++)
			{
				int d = digits[digits.Length - 1 - i] - '0';
				sum += i % 2 == 1 ? (d * 2 > 9 ? d * 2 - 9 : d * 2) : d;
			}
			return sum % 10 == 0;
		}

		static void CheckExpiry(long? month, long? year)
		{
			if (month == null || month < 1 || month > 12 || year == null || year < 1 || year > 9999
				|| new DateTime((int)(year < 100 ? year + 2000 : year), (int)month, 1).AddMonths(1) <= Now)
				throw Err("billing_card_expired", "The card has expired or the expiration date is not valid.");
		}

		static string CheckCard(JObject b)
		{
			var digits = Digits(S(b, "CardNumber"));
			if (digits.Length < 13 || digits.Length > 19 || !Luhn(digits))
				throw Err("billing_card_invalid", "The card number is not valid.");
			CheckExpiry(L(b, "ExpirationDateMonth"), L(b, "ExpirationDateYear"));
			if (Digits(S(b, "CVV2")).Length < 3 || Digits(S(b, "CVV2")).Length > 4)
				throw Err("billing_cvv_invalid", "The security code is not valid.");
			return digits;
		}

		static string Mask(string digits) => new string('*', digits.Length - 4) + digits.Substring(digits.Length - 4);

		void AddOption(JObject account, JObject option)
		{
			var options = List(account, "PaymentOptions");
			if ((bool)option["IsDefault"] || !options.Any(o => (bool)o["IsActive"]))
				MakeDefault(account, option);
			options.Add(option);
		}

		void MakeDefault(JObject account, JObject option)
		{
			foreach (var o in List(account, "PaymentOptions"))
				o["IsDefault"] = false;
			option["IsDefault"] = true;
		}

		JObject AddPaymentOption(Request r)
		{
			var b = r.Body;
			var number = CheckCard(b);
			if (Blank(S(b, "FullName")))
				throw Err("billing_name_required", "Enter the name on the card.");
			var type = All("PaymentOptionTypes").FirstOrDefault(t => (long)t["PaymentOptionTypeId"] == L(b, "PaymentOptionTypeId"))
				?? throw Err("billing_type_invalid", "Choose the card type.");
			AddOption(r.Account, new JObject
			{
				["UserPaymentOptionId"] = ++nextId, ["CardNumberEncrypted"] = Mask(number), ["FullName"] = S(b, "FullName"), ["PostalCode"] = S(b, "PostalCode"),
				["ExpirationDateMonth"] = L(b, "ExpirationDateMonth"), ["ExpirationDateYear"] = L(b, "ExpirationDateYear"), ["PaymentOptionTypeId"] = type["PaymentOptionTypeId"],
				["IsDefault"] = B(b, "IsDefault"), ["IsActive"] = true, ["_CardNumber"] = number
			});
			return PaymentOptions(r.Account);
		}

		/// <summary>
		/// Changes a stored card; IsActive false removes it from the list.
		/// </summary>
		JObject UpdatePaymentOption(Request r)
		{
			var b = r.Body;
			var option = List(r.Account, "PaymentOptions").OfType<JObject>().FirstOrDefault(o => (bool)o["IsActive"] && (long)o["UserPaymentOptionId"] == L(b, "UserPaymentOptionId"))
				?? throw Err("billing_option_notfound", "The payment option was not found.");
			if (B(b, "IsActive"))
				CheckExpiry(L(b, "ExpirationDateMonth"), L(b, "ExpirationDateYear"));
			foreach (var key in new[] { "FullName", "PostalCode", "ExpirationDateMonth", "ExpirationDateYear", "PaymentOptionTypeId" })
				if (V(b, key) != null && !Blank(S(b, key)))
					option[key] = V(b, key);
			option["IsActive"] = B(b, "IsActive");
			if (B(b, "IsDefault"))
				MakeDefault(r.Account, option);
			return PaymentOptions(r.Account);
		}

		/// <summary>
		/// The card processor is not rebuilt: every charge is declined unless a test approved them.
		/// </summary>
		static void Charge()
		{
			if (!BackendServer.ApprovePaymentsForTests)
				throw Err("billing_declined", "The payment was declined.");
		}

		JObject Paid(JObject visit, double amount)
		{
			string transaction = "TX" + (++nextId);
			visit["_Paid"] = amount;
			List(visit, "_Payments").Add(new JObject { ["VisitPaymentId"] = nextId, ["PaymentAmount"] = amount, ["PaymentDate"] = Now, ["TransactionId"] = transaction });
			return new JObject { ["Doctor"] = Pub(Doctor(visit["DoctorIdEncrypted"])), ["TransactionId"] = transaction };
		}

		JObject AuthorizeVisitPayment(Request r)
		{
			var b = r.Body;
			var visit = OwnVisit(r, false);
			var option = List(r.Account, "PaymentOptions").FirstOrDefault(o => (bool)o["IsActive"] && (long)o["UserPaymentOptionId"] == L(b, "UserPaymentOptionId"))
				?? throw Err("billing_option_notfound", "The payment option was not found.");
			double amount = (double?)V(b, "Amount") ?? 0;
			Charge();
			var reply = Paid(visit, amount);
			if (B(b, "EnterWaitingRoom"))
				visit["VisitStatus"] = 1;
			reply["PaymentAuthorization"] = new JObject
			{
				["IsAuthorized"] = true, ["TransactionId"] = reply["TransactionId"], ["Amount"] = amount, ["UserPaymentOptionId"] = option["UserPaymentOptionId"]
			};
			return reply;
		}

		JObject BillingPost(Request r)
		{
			var b = r.Body;
			var visit = OwnVisit(r, false);
			if (Blank(S(b, "FirstName")) || Blank(S(b, "LastName")))
				throw Err("billing_name_required", "Enter the card holder's first and last name.");
			if (Blank(S(b, "Address1")) || Blank(S(b, "City")) || Blank(S(b, "PostalCode")))
				throw Err("billing_address_required", "Enter the billing address.");
			var number = CheckCard(b);
			Charge();
			var reply = Paid(visit, (double?)V(b, "Amount") ?? 0);
			if (B(b, "SavePaymentOption"))
				AddOption(r.Account, new JObject
				{
					["UserPaymentOptionId"] = ++nextId, ["CardNumberEncrypted"] = Mask(number), ["FullName"] = S(b, "FirstName") + " " + S(b, "LastName"),
					["PostalCode"] = S(b, "PostalCode"), ["ExpirationDateMonth"] = L(b, "ExpirationDateMonth"), ["ExpirationDateYear"] = L(b, "ExpirationDateYear"),
					["PaymentOptionTypeId"] = number[0] == '4' ? 1 : number[0] == '5' ? 2 : 3, ["IsDefault"] = false, ["IsActive"] = true, ["_CardNumber"] = number
				});
			reply["Billing"] = new JObject
			{
				["FirstName"] = S(b, "FirstName"), ["LastName"] = S(b, "LastName"), ["Address1"] = S(b, "Address1"), ["City"] = S(b, "City"), ["PostalCode"] = S(b, "PostalCode"),
				["StateAbbreviation"] = S(b, "StateAbbreviation"), ["CardNumber"] = Mask(number), ["ExpirationDateMonth"] = L(b, "ExpirationDateMonth"),
				["ExpirationDateYear"] = L(b, "ExpirationDateYear")
			};
			return reply;
		}

		#endregion
	}
}
