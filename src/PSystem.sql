CREATE TABLE [dbo].[Praiser] (
	[PraiserID] NCHAR(10) NOT NULL PRIMARY KEY,
	[PraiserName] NCHAR(10) NOT NULL,
	[Profile] NCHAR(10) NULL
);

CREATE TABLE [dbo].[Comment] (
	[CommentID] INT NOT NULL PRIMARY KEY,
	[PraiserID] NCHAR(10) NULL,
	[ToPraiserID] NCHAR(10) NULL,
	[DoRight] TEXT NULL,
	[PraiseDate] DATETIME NOT NULL,
	[DeleteFlag] BIT NOT NULL
);
