// Starts the game: the title scene, then one command a line from standard input (see README.md).
var game = new Game(args.Length > 0 ? args[0] : "save");
string line;
while ((line = System.Console.ReadLine()) != null) game.Run(line);
