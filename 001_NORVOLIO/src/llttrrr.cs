// A directory of metadata tags read from an image file is MetadataExtractor's Directory.
global using llttrrr = MetadataExtractor.Directory;
