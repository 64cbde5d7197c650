internal class ltlr { }
