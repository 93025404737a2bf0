// Stand-in for the TouchScript library: Repair_pool4 names its namespace in a using and nothing more.
namespace TouchScript.Gestures { }
