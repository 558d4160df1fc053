"GameInfo"
{
	game		"Sample"
	title		"Sample"
	FileSystem
	{
		SearchPaths
		{
			Game	sample
			Game	hlvr
		}
	}
	screenmode	"both"
}
