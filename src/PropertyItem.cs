/*
 * Usable battle item contract: user and target Tank, icon and effect names, cooldown and life
 * times, counts, CanRelease to test a user-target pair, and ReleaseTo returning an IEnumerator.
 */
using System.Collections;

public interface PropertyItem
{
	string icon { get; set; }

	int propertyID { get; set; }

	Tank User { get; set; }

	float CDTime { get;set; }

	float lifeTime { get; set; }

	Tank Target { get; set; }

	string skillEffect { get; set; }

	PropInfo propInfo { get; }

	IEnumerator ReleaseTo(Tank Target);

	bool CanRelease(Tank User, Tank Target);

	int propNum { get; set; }

	long lastTime { get; set; }

	int useNum { get; set; }
}
