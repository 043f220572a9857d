using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using core2;
using Java.Lang;

sealed class MailGroup : Java.Lang.Object {

	string _name;
	List<core2.MailMetaInformation> _mails;

	public MailGroup(string header, List<core2.MailMetaInformation> items) {
		this.Name = header;
		this.Mails = items;
	}

	/// <summary>
	/// The Name (i.e. header)
	/// </summary>
	public string Name { get => _name; set => _name = value; }

	/// <summary>
	/// The Items of the group
	/// </summary>
	public List<core2.MailMetaInformation> Mails { get => _mails; set => _mails = value; }

	/// <summary>
	/// Utility method to filter a list of groups on a list of type keys
	/// </summary>
	/// <returns>The groups that keep at least one item</returns>
	/// <param name="gls">Groups to be handled.</param>
	/// <param name="typeIDs">Type Id</param>
	public static List<MailGroup> FilterGroups(List<MailGroup> gls, List<string> typeIDs) {
		// Groups that keep no mail are dropped, so the result can be shorter than the input.
		var compatibles = new List<MailGroup>();
		foreach (var gl in gls) {
			var item = FilterGroup(gl, typeIDs);
			if (item != null) {
				compatibles.Add(item);
			}
		}

		return compatibles;

	}

	/// <summary>
	/// Utility method to filter a group on a list of type keys
	/// </summary>
	/// <returns>The equivalent result of the original group</returns>
	/// <param name="gls">Group to be handled.</param>
	/// <param name="typeIDs">List of type IDs</param>
	public static MailGroup FilterGroup(MailGroup gls, List<string> typeIDs) {
		// A null group or a group with no mail list counts as having no match.
		if (gls == null || gls.Mails == null) {
			return null;
		}
		var classified = new System.Collections.Generic.List<core2.MailMetaInformation>();
		gls.Mails.ForEach(delegate (core2.MailMetaInformation obj) {
			var type = obj.typeInformation;
			// Mails without type information never match.
			if (type == null) {
				return;
			}
			// This is a prefix match: a mail is kept if its type key starts with any of the given
			// IDs, so "AB" keeps "ABC".
			if (typeIDs.Exists(type.key.StartsWith)) {
				classified.Add(obj);
			}
		});

		if (classified.Count != 0) {
			// A new group is built with the same name; the original group is left unchanged.
			return new MailGroup(gls.Name, classified);
		}
		return null;
	}

	/// <summary>
	/// Utility method to filter a list of groups on the linked account of their items
	/// </summary>
	/// <returns>The groups that keep at least one item</returns>
	/// <param name="gls">Groups to be handled.</param>
	/// <param name="typeIDs">List of type IDs</param>
	public static List<MailGroup> FilterGroupsByLinkedAccount(List<MailGroup> gls, List<string> typeIDs) {
		var compatibles = new List<MailGroup>();
		foreach (var tmp in gls) {
			var item = FilterGroupByLinkedAccount(tmp, typeIDs);
			if (item != null) {
				compatibles.Add(item);
			}
		}

		return compatibles;

	}

	/// <summary>
	/// Utility method to filter a group on the linked account of its items
	/// </summary>
	/// <returns>The equivalent result of the original group</returns>
	/// <param name="gls">Group to be handled.</param>
	/// <param name="typeIDs">List of type IDs</param>
	public static MailGroup FilterGroupByLinkedAccount(MailGroup gls, List<string> typeIDs) {
		if (gls == null || gls.Mails == null) {
			return null;
		}
		var classified = new System.Collections.Generic.List<core2.MailMetaInformation>();
		gls.Mails.ForEach(delegate (core2.MailMetaInformation obj) {
			// Mails without a linked account never match.
			if (obj.linkedAccount == null) {
				return;
			}
			// Unlike the type filter, the account key has to be equal, not just share a prefix.
			if (typeIDs.Exists(delegate (System.String it) { return obj.linkedAccount.key == it; })) {
				classified.Add(obj);
			}
		});
		if (!classified.Any()) {
			return null;
		}
		return new MailGroup(gls.Name, classified.ToList());
	}

	/// <summary>
	/// Utility method to compare two groups and return their intersection in the group structure!
	/// </summary>
	/// <returns>The intersection, or null when there is none</returns>
	/// <param name="gls">Group to be handled.</param>
	/// <param name="comparer">Compare.</param>
	public static MailGroup IntersectGroups(MailGroup gls, MailGroup comparer) {
		if (gls == null || gls.Mails == null || comparer == null || comparer.Mails == null) {
			return null;
		}
		// Intersect keeps the order of the first group, removes duplicates, and compares mails by
		// their default equality.
		var compared = gls.Mails.Intersect(comparer.Mails);
		if (compared != null && compared.Any()) {
			return new MailGroup(gls.Name, compared.ToList());
		}
		return null;
	}

	/// <summary>
	/// Utility method to intersect lists of groups, group by group
	/// </summary>
	/// <returns>The remaining.</returns>
	/// <param name="gls">Groups to be handled.</param>
	/// <param name="toRemoves">Groups to compare with.</param>
	public static List<MailGroup> FilterGroupsParallel(List<MailGroup> gls, List<MailGroup> toRemoves) {
		// Groups are paired by name; a group with no same-named partner, or with an empty
		// intersection, is left out.
		if (gls == null || toRemoves == null) {
			return null;
		}
		var compareds = new System.Collections.Generic.List<MailGroup>();
		// The groups run in parallel, so the result order is not fixed and adding to the result
		// has to stay under the lock.
		Parallel.ForEach(gls, (compared) => {
			var compareWith = toRemoves.Find(delegate (MailGroup it) {
				return it.Name.Equals(compared.Name);
			});
			if (compareWith != null) {
				var intersection = IntersectGroups(compared, compareWith);
				if (intersection != null) {
					lock (compareds) {
						compareds.Add(intersection);
					}
				}
			}
		});
		return compareds;
	}
}
