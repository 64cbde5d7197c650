internal class trl { internal class ce { } }
