/*
 * Battle unit contract whose units can nest: SetComponent, SetParentComponent and
 * GetParentComponent link units together, while other members cover damage, hit points, repair and
 * its fee, battle and unit state, coordinates, and per-type counts.
 */
using System.Collections.Generic;
using UnityEngine;

public interface IUnit
{
	void BeAttack(Shell gunBullet);

	void Replace(IUnit targetUnit);

	void UpdateBattleState(float damage);

	void GetDeFightProperty(FightProperty fightProperty);

	CombatStatus GetUnitBattleState();

	void SetUnitBattleState(CombatStatus unitBattleState);

	UnitState GetUnitState();

	void SetUnitState(UnitState unitState);

	void RepairUnit(int unitTypeId);

	void RepairAllUnits();

	float GetAllUnitsRepairFee();

	void SetComponent(IUnit unit);

	void SetParentComponent(IUnit unit);

	IUnit GetParentComponent();

	void Damage(IUnit targetUnit, float damageValue);

	void SetCoordinate(UnitType typeId, int unitId, Vector3 coordinate, Unit tUnitView);

	List<IUnit> GetUnitsInfo();

	bool IsDead();

	/// <summary>
	/// Writes this unit's data into the report buffer passed in.
	/// </summary>
	void WriteToServer(Util.ByteBuffer reportBuffer);

	AbsTank GetWarShip();

	int GetUnitCountByType(UnitType type);

	void ReSetHp();
}
