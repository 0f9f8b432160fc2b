/*
 * Settings record with no members, so any two instances compare equal.
 */
namespace Velreza.Gitnautica.Settings.Domain;

public sealed record AppSettings;
